using System;

namespace Norvatec.Framework.GameObjects
{
    public partial class Contract
    {
        /// <summary>The squad number the contract gives (SetNumberFromClub).</summary>
        public int SquadNumber { get; set; }

        /// <summary>Whole years the contract has run, from its start date until today.</summary>
        public int Age
        {
            get
            {
                DateTime today = DateTime.Today;
                if (this.StartDate >= today)
                {
                    return 0;
                }
                int years = today.Year - this.StartDate.Year;
                if (this.StartDate.AddYears(years) > today)
                {
                    years--;
                }
                return years;
            }
        }
    }
}
