namespace Norvatec.Framework.GameObjects
{
    /// <summary>A players' agent.</summary>
    public partial class Agent : Person
    {
    }
}
