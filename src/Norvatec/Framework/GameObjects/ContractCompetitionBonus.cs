namespace Norvatec.Framework.GameObjects
{
    /// <summary>A contract bonus paid for reaching a stage of a competition.</summary>
    public partial class ContractCompetitionBonus
    {
        public Competition Competition { get; set; }

        public Stage Stage { get; set; }

        public Stage Stage2 { get; set; }

        public CompetitionBonusType Type { get; set; }

        /// <summary>What the bonus pays.</summary>
        public CompetitionBonus CompetitionBonus { get; set; } = new CompetitionBonus();
    }

    /// <summary>The payment of a competition bonus.</summary>
    public partial class CompetitionBonus
    {
        public int Money { get; set; }
    }

    /// <summary>Kinds of competition bonus.</summary>
    public enum CompetitionBonusType
    {
        Winning,
        ReachingStage,
        Qualifying
    }
}
