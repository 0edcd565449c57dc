namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// The attribute template of one general position: the weight of each attribute when players
    /// are rated for it, and the ratings the template gives.
    /// </summary>
    public sealed partial class GeneralPosition
    {
        public int PlayerRating { get; set; }

        public int PotentialRating { get; set; }

        public PhysicalAttributes Physical { get; set; } = new PhysicalAttributes();

        public PlayerAttributes Technical { get; set; } = new PlayerAttributes();

        public MentalAttributes Mental { get; set; } = new MentalAttributes();

        public GoalKeeperAttributes Goalkeeping { get; set; } = new GoalKeeperAttributes();

        public HiddenAttributes Hidden { get; set; } = new HiddenAttributes();

        public PersonPersonality Personality { get; set; } = new PersonPersonality();
    }
}
