namespace Norvatec.Framework.GameObjects
{
    public partial class Team
    {
        /// <summary>The team's rating, read by the club filter's rating range (IsRatingInRange).</summary>
        public int Rating { get; set; }
    }
}
