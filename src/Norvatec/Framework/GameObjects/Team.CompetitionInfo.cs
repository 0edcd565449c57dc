namespace Norvatec.Framework.GameObjects
{
    public partial class Team
    {
        /// <summary>The team's place in competition: its league and its opponent (the club page's two buttons).</summary>
        public TeamCompetitionInfo CompetitionInfo { get; set; } = new TeamCompetitionInfo();
    }

    /// <summary>A team's league and opponent.</summary>
    public partial class TeamCompetitionInfo
    {
        public League League { get; set; }

        public Team Opponent { get; set; }
    }
}
