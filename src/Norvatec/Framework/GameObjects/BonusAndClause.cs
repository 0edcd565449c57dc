using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A bonus or clause of a contract: its type, amount (<see cref="Value"/>) and number
    /// (<see cref="AltValue"/>, e.g. the games after which it applies).
    /// </summary>
    public partial class BonusAndClause : BaseObject
    {
        /// <summary>The empty bonus: no type, no amount.</summary>
        public static readonly BonusAndClause None = new BonusAndClause();

        private static readonly HashSet<BonusAndClauseType> BonusTypes = new HashSet<BonusAndClauseType>
        {
            BonusAndClauseType.AppearanceFee,
            BonusAndClauseType.GoalBonus,
            BonusAndClauseType.CleanSheetBonus,
            BonusAndClauseType.UnusedSubstituteFee,
            BonusAndClauseType.InternationalCapBonus,
            BonusAndClauseType.PromotionBonus,
            BonusAndClauseType.AvoidRelegationBonus
        };

        /// <summary>The types a new bonus or clause may be given.</summary>
        public static readonly ICollection<BonusAndClauseType> SelectableTypes = new HashSet<BonusAndClauseType>
        {
            BonusAndClauseType.AppearanceFee,
            BonusAndClauseType.GoalBonus,
            BonusAndClauseType.CleanSheetBonus,
            BonusAndClauseType.UnusedSubstituteFee,
            BonusAndClauseType.InternationalCapBonus,
            BonusAndClauseType.PromotionBonus,
            BonusAndClauseType.AvoidRelegationBonus,
            BonusAndClauseType.YearlyWageRise,
            BonusAndClauseType.PromotionWageRise,
            BonusAndClauseType.RelegationWageDrop,
            BonusAndClauseType.SellOnFee,
            BonusAndClauseType.SellOnFeeProfit,
            BonusAndClauseType.MinimumFeeReleaseClause,
            BonusAndClauseType.RelegationReleaseClause,
            BonusAndClauseType.NonPromotionReleaseClause,
            BonusAndClauseType.OneYearExtensionAfterLeagueGames,
            BonusAndClauseType.WageAfterReachingLeagueGames,
            BonusAndClauseType.MatchHighestEarner
        };

        /// <summary>The types whose values can be edited (every selectable type but the valueless one).</summary>
        public static readonly ICollection<BonusAndClauseType> EditableTypes = CreateEditableTypes();

        public BonusAndClauseType Type { get; set; }

        /// <summary>The amount (money or percentage, see <see cref="GetAmountType"/>).</summary>
        public int Value { get; set; }

        /// <summary>The number the bonus or clause depends on (games, goals), where it has one.</summary>
        public int AltValue { get; set; }

        /// <summary>True for bonuses (paid on events), false for clauses.</summary>
        public bool IsBonus
        {
            get { return BonusTypes.Contains(this.Type); }
        }

        private static ICollection<BonusAndClauseType> CreateEditableTypes()
        {
            var types = new HashSet<BonusAndClauseType>(SelectableTypes);
            types.Remove(BonusAndClauseType.MatchHighestEarner);
            return types;
        }

        public static BonusAndClauseAmountType GetAmountType(BonusAndClauseType type)
        {
            switch (type)
            {
                case BonusAndClauseType.YearlyWageRise:
                case BonusAndClauseType.PromotionWageRise:
                case BonusAndClauseType.RelegationWageDrop:
                case BonusAndClauseType.SellOnFee:
                case BonusAndClauseType.SellOnFeeProfit:
                    return BonusAndClauseAmountType.Percent_Field;
                case BonusAndClauseType.WageAfterReachingLeagueGames:
                    return BonusAndClauseAmountType.Normal_Field_Plus;
                case BonusAndClauseType.None:
                case BonusAndClauseType.OneYearExtensionAfterLeagueGames:
                case BonusAndClauseType.MatchHighestEarner:
                    return BonusAndClauseAmountType.None;
                default:
                    return BonusAndClauseAmountType.Normal_Field;
            }
        }

        public static BonusAndClauseNumberType GetNumberType(BonusAndClauseType type)
        {
            switch (type)
            {
                case BonusAndClauseType.OneYearExtensionAfterLeagueGames:
                case BonusAndClauseType.WageAfterReachingLeagueGames:
                    return BonusAndClauseNumberType.Variable;
                default:
                    return BonusAndClauseNumberType.Fixed;
            }
        }
    }
}
