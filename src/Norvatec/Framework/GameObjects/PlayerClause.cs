namespace Norvatec.Framework.GameObjects
{
    /// <summary>A clause of a player's contract, as the game holds it.</summary>
    public partial class PlayerClause : BaseObject
    {
    }
}
