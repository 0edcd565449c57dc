/*
 * Carries one retirement record as a data contract, and every property is a DataMember. With no
 * Name or Order set, each member is written under its property name and in alphabetical order, so
 * renaming a property changes the serialized form.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceRetirement
    {

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string PlayerName { get; set; }

        /// <summary>
        /// A missing Age deserializes as zero, not null, because the property is an int.
        /// </summary>
        [DataMember]
        public int Age { get; set; }

        [DataMember]
        public string Nation { get; set; }

        [DataMember]
        public string Club { get; set; }

        /// <summary>
        /// Date, StartDate and RetirementDate are plain strings, so no date format is checked here
        /// and any parsing is left to the reader.
        /// </summary>
        [DataMember]
        public string Date { get; set; }

        [DataMember]
        public string StartDate { get; set; }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int TeamPriority { get; set; }
        [DataMember]
        public string ClubName { get; set; }
        [DataMember]
        public string Week { get; set; }
        [DataMember]
        public string Year { get; set; }
        [DataMember]
        public string PlayerUid { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string LoanClub { get; set; }
        [DataMember]
        public string RetirementDate { get; set; }
    }
}
