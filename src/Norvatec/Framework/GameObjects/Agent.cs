namespace Norvatec.Framework.GameObjects
{
    /// <summary>A players' agent.</summary>
    public class Agent : Person
    {
    }
}
