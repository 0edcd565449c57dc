using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceFinances
    {
        /// <summary>
        /// Money amounts are int, so nothing above 2,147,483,647 fits; larger sums must be kept out
        /// before assignment.
        /// </summary>
        [DataMember]
        public int Balance { get; set; }
        [DataMember]
        public int SeasonTransferBudget { get; set; }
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
        /// Ticket prices are float, the only fractional fields here.
        /// </summary>
        [DataMember]
        public float AverageMatchTicketPrice { get; set; }
        [DataMember]
        public float AverageSeasonTicketPrice { get; set; }
        [DataMember]
        public int StadiumRentalPerYear { get; set; }
    }
}
