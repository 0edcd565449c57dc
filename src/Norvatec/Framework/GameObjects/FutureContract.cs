using System;
using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A contract agreed to start later (after a transfer or a renewal).</summary>
    public partial class FutureContract
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public int Wage { get; set; }

        public string WageCurrency { get; set; }

        public int ClauseAmount { get; set; }

        public int ClubTeam { get; set; }

        public int Period { get; set; }

        public int SignOnFee { get; set; }

        public int LoyaltyBonus { get; set; }

        /// <summary>The new contract's bonuses and clauses.</summary>
        public List<BonusAndClause> BonusesAndClauses { get; set; } = new List<BonusAndClause>();
    }
}
