namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's progression, as the game holds it.</summary>
    public partial class PlayerProgress
    {
    }
}
