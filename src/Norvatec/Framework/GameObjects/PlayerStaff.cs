namespace Norvatec.Framework.GameObjects
{
    /// <summary>A person who is both a player and a member of staff (e.g. a player-coach).</summary>
    public partial class PlayerStaff : Player
    {
    }
}
