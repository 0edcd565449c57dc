namespace Norvatec.Framework.GameObjects
{
    public partial class Staff
    {
        /// <summary>The staff member's role at the club (the club-side partner of NationalTeamRole).</summary>
        public string ClubRole { get; set; }
    }
}
