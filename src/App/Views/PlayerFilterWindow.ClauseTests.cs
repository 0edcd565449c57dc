using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow
    {
        private sealed partial class BonusClauseFilter
        {
            // Each player rule keeps the players whose contract holds a bonus or clause that its
            // bonus rule passes; the bonus rule's delegate is made once and kept in its field.
            internal bool HasFirstClause(Player player) => HasClause(player, FirstClause ?? (FirstClause = HasBonusOfTypeOne));

            internal bool HasSecondClause(Player player) => HasClause(player, SecondClause ?? (SecondClause = HasBonusOfTypeTwo));

            internal bool HasThirdClause(Player player) => HasClause(player, ThirdClause ?? (ThirdClause = HasBonusOfTypeThree));

            internal bool HasFourthClause(Player player) => HasClause(player, FourthClause ?? (FourthClause = BonusValueMatchesTarget));

            internal bool HasFifthClause(Player player) => HasClause(player, FifthClause ?? (FifthClause = BonusValueIsOther));

            internal bool HasSixthClause(Player player) => HasClause(player, SixthClause ?? (SixthClause = BonusValueIsThird));

            /// <summary>A player without a contract holds no bonus or clause.</summary>
            private static bool HasClause(Player player, Predicate<BonusAndClause> rule)
                => player.HasContract && player.Contract.BonusesAndClauses.Exists(rule);
        }
    }
}
