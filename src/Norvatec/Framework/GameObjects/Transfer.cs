namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's transfer, as the game holds it.</summary>
    public partial class Transfer : BaseObject
    {
    }
}
