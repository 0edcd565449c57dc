/*
 * Data contract for one club's money figures, nested inside ServiceClub.Finances. It only holds
 * values: every property is serialized and none is computed, so totals such as Total_Income and
 * Total_Expenditure are not checked against the individual income and cost fields.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceFinances
    {
        [DataMember]
        public int Balance { get; set; }
        [DataMember]
        public int SeasonTransferBudget { get; set; }
        /// <summary>
        /// RemainingTransferBudget is stored on its own and is not recalculated when
        /// SeasonTransferBudget changes.
        /// </summary>
        [DataMember]
        public int RemainingTransferBudget { get; set; }
        [DataMember]
        public int TransferRevenueMadeAvailable { get; set; }
        [DataMember]
        public int SugarDaddy { get; set; }
        [DataMember]
        public int WageBudget { get; set; }
        [DataMember]
        public int WageBudgetUsed { get; set; }
        [DataMember]
        public int MaxWage { get; set; }
        /// <summary>
        /// The two ticket prices are the only float members; every other amount is an int, so it
        /// holds whole numbers within Int32 range.
        /// </summary>
        [DataMember]
        public float AverageMatchTicketPrice { get; set; }
        [DataMember]
        public float AverageSeasonTicketPrice { get; set; }
        [DataMember]
        public int StadiumRentalPerYear { get; set; }
        [DataMember]
        public int Competition_Prize_Money { get; set; }
        [DataMember]
        public int Gate_Receipts { get; set; }
        [DataMember]
        public int Individual_Signing_Bonuses { get; set; }
        [DataMember]
        public int Performance_Bonuses { get; set; }
        [DataMember]
        public int Squad_Size_Salary_Limit { get; set; }
        [DataMember]
        public int Proportional_Wage_Limit { get; set; }
        [DataMember]
        public int Spending_Limit_On_Players { get; set; }
        [DataMember]
        public int Actual_Spending_On_Players { get; set; }
        [DataMember]
        public int Total_Expenditure { get; set; }
        [DataMember]
        public int Youth_Bonuses_Repid { get; set; }
        [DataMember]
        public int Total_Income { get; set; }
    }
}
