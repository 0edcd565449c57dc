namespace Norvatec.Framework.GameObjects
{
    /// <summary>One season of a player's career at one club.</summary>
    public partial class PlayerHistoryEntry
    {
        public int Year { get; set; }

        public Club Club { get; set; }

        public MediaStyle GameType { get; set; }

        public int Apps { get; set; }

        public int Goals { get; set; }
    }
}
