/*
 * Holds one staff member's profile as a data contract: names, age, team, nationality,
 * international and under-21 record, contract, favourite flag and several nested attribute groups,
 * each its own contract type. Every property marked DataMember is serialized. SurName is not a
 * DataMember, so it is never written and is read from SecondName after deserialization.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceStaff
    {
        
        /// <summary>
        /// Id and PersonID are separate int members, each serialized on its own, and nothing here
        /// keeps them equal.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public string DisplayedName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string CommonName { get; set; }

        [DataMember]
        public int Age { get; set; }

        [DataMember]
        public string TeamName { get; set; }

        [DataMember]
        public int NationId { get; set; }

        [DataMember]
        public string NationName { get; set; }

        [DataMember]
        public string CityOfBirth { get; set; }

        [DataMember]
        public string Born { get; set; }

        [DataMember]
        public int IntCaps { get; set; }

        [DataMember]
        public int IntGoals { get; set; }

        [DataMember]
        public int U21Caps { get; set; }

        [DataMember]
        public int U21Goals { get; set; }

        [DataMember]
        public int CA { get; set; }

        [DataMember]
        public int PA { get; set; }

        /// <summary>
        /// A bool member absent from the data reads as false, so an unset Frozen looks the same as
        /// one that was never frozen.
        /// </summary>
        [DataMember]
        public bool Frozen { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public bool InFavorites { get; set; }

        /// <summary>
        /// These nested contracts are reference types, so any group not present in the data stays
        /// null, and callers must check before reading its fields.
        /// </summary>
        [DataMember]
        public ServicePersonReputation Reputation { get; set; }

        [DataMember]
        public ServicePersonPersonality Personality { get; set; }

        [DataMember]
        public ServiceStaffRoleAttributes RoleAttributes { get; set; }

        [DataMember]
        public ServiceStaffCoachingAttributes CoachingAttributes { get; set; }

        [DataMember]
        public ServiceStaffChairmanAttributes ChairmanAttributes { get; set; }

        [DataMember]
        public ServiceStaffTacticalAttributes TacticalAttributes { get; set; }

        [DataMember]
        public ServiceStaffNonTacticalAttributes NonTacticalAttributes { get; set; }

        [DataMember]
        public ServiceStaffMentalAttributes MentalAttributes { get; set; }

        [DataMember]
        public ServiceContract Contract { get; set; }
        /// <summary>
        /// Name and SecondName sit alongside FirstName, LastName, CommonName, DisplayedName,
        /// DisplayName and DisplayName2. Each is stored independently, and nothing here derives one
        /// from another except SurName.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string SecondName { get; set; }
        [DataMember]
        public int PersonID { get; set; }
        [DataMember]
        public string Attributes { get; set; }
        [DataMember]
        public int ROLE { get; set; }
        [DataMember]
        public int Availability { get; set; }
        [DataMember]
        public int NationalityID { get; set; }
        [DataMember]
        public string Information { get; set; }
        /// <summary>
        /// StaffRole has the same type as RoleAttributes and Chairman the same as
        /// ChairmanAttributes, but each pair is two distinct members. Filling one leaves the other
        /// null.
        /// </summary>
        [DataMember]
        public ServiceStaffRoleAttributes StaffRole { get; set; }
        [DataMember]
        public ServiceStaffChairmanAttributes Chairman { get; set; }
        /// <summary>
        /// JoinedAt and LeftAt are non-nullable DateTime, so an unset value is DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public System.DateTime JoinedAt { get; set; }
        [DataMember]
        public string JoinedFrom { get; set; }
        [DataMember]
        public System.DateTime LeftAt { get; set; }
        [DataMember]
        public int RemainingContracts { get; set; }
        [DataMember]
        public bool IsPublicFigure { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string DisplayName2 { get; set; }
        /// <summary>
        /// The staff member's surname, the sort key of staff lists; it is the SecondName.
        /// </summary>
        public string SurName { get { return this.SecondName; } }
    }
}
