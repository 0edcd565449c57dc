namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>The player's own shirt number (PlayerFilterWindow2 SetNumber; SetNumberFromClub writes the contract's).</summary>
        public int Number { get; set; }
    }
}
