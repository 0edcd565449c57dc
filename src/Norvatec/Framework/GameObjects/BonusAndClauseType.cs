namespace Norvatec.Framework.GameObjects
{
    /// <summary>Kinds of contract bonuses and clauses.</summary>
    public enum BonusAndClauseType
    {
        None,
        AppearanceFee,
        GoalBonus,
        CleanSheetBonus,
        UnusedSubstituteFee,
        InternationalCapBonus,
        PromotionBonus,
        AvoidRelegationBonus,
        YearlyWageRise,
        PromotionWageRise,
        RelegationWageDrop,
        SellOnFee,
        SellOnFeeProfit,
        MinimumFeeReleaseClause,
        RelegationReleaseClause,
        NonPromotionReleaseClause,
        OneYearExtensionAfterLeagueGames,
        WageAfterReachingLeagueGames,
        MatchHighestEarner
    }

    /// <summary>What the amount of a bonus or clause is: a sum, a sum with a count, or a percentage.</summary>
    public enum BonusAndClauseAmountType
    {
        None,
        Normal_Field,
        Normal_Field_Plus,
        Percent_Field
    }

    /// <summary>Whether a bonus or clause carries a number to edit (games, goals) or a fixed one.</summary>
    public enum BonusAndClauseNumberType
    {
        Fixed,
        Variable
    }
}
