using System;
using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A person's contract with a club: dates, role, status and wages.
    /// </summary>
    public partial class Contract
    {
        public Club Club { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>The date the contract runs out (its end date).</summary>
        public DateTime ExpiryDate
        {
            get { return this.EndDate; }
        }

        public byte Role { get; set; }

        public int ContractType { get; set; }

        public int SquadStatus { get; set; }

        public int JobType { get; set; }

        public decimal AmountSpentOnAgent { get; set; }

        public ContractWages PlayerWages { get; set; } = new ContractWages();

        /// <summary>The contract's bonuses and clauses.</summary>
        public List<BonusAndClause> BonusesAndClauses { get; set; } = new List<BonusAndClause>();

        /// <summary>The bonuses the contract pays for stages reached in competitions.</summary>
        public List<ContractCompetitionBonus> CompetitionBonuses { get; set; } = new List<ContractCompetitionBonus>();

        /// <summary>The new contract being negotiated to renew this one; null when none is.</summary>
        public FutureContract RenewalNegotiation { get; set; }

        /// <summary>Whole years left from today until the end date.</summary>
        public int YearsLeft
        {
            get
            {
                DateTime today = DateTime.Today;
                if (this.EndDate <= today)
                {
                    return 0;
                }
                int years = this.EndDate.Year - today.Year;
                if (today.AddYears(years) > this.EndDate)
                {
                    years--;
                }
                return years;
            }
        }
    }
}
