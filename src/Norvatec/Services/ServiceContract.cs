using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// A person's contract. Dates are text in the UTC date format; ContractLengths carries the
    /// contract's bonuses and Clauses its clauses.
    /// </summary>
    [DataContract]
    public class ServiceContract
    {
        [DataMember]
        public bool IsRenewing { get; set; }

        [DataMember]
        public int ContractType { get; set; }

        [DataMember]
        public string StartDate { get; set; }

        [DataMember]
        public string ExpiryDate { get; set; }

        [DataMember]
        public int SquadStatus { get; set; }

        [DataMember]
        public ServiceContractBonus[] ContractLengths { get; set; }

        [DataMember]
        public ServiceContractClausule[] Clauses { get; set; }

        [DataMember]
        public int AmountSpentOnAgent { get; set; }

        [DataMember]
        public int WeeklyWage { get; set; }

        [DataMember]
        public int YearlyWage { get; set; }

        [DataMember]
        public int JobType { get; set; }
    }
}
