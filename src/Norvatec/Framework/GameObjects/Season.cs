namespace Norvatec.Framework.GameObjects
{
    /// <summary>One season of a climate.</summary>
    public partial class Season : BaseObject
    {
    }
}
