namespace Norvatec.Framework.GameObjects
{
    public partial class Staff
    {
        /// <summary>The staff member's morale (read and written by the morale passes, as Player.Morale).</summary>
        public int Morale { get; set; }

        /// <summary>The staff member's fitness rating (ApplyFitnessRating), beside the coaching, scouting and medical ratings.</summary>
        public int FitnessRating { get; set; }
    }
}
