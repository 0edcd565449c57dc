namespace Norvatec.Framework.GameObjects
{
    /// <summary>How players of a nation are treated (agreement, region and suggested nation).</summary>
    public partial class PlayersTreatmentInfo
    {
        public static readonly PlayersTreatmentInfo DefaultValue = new PlayersTreatmentInfo();

        public Agreement Agreement { get; set; }

        public Nation Nation { get; set; }

        public Continent Continent { get; set; }

        public Nation SuggestedNation { get; set; }

        public Region Region { get; set; }
    }
}
