/*
 * Carries a team's id and name plus its club's id and name as a data contract; nothing here checks
 * that ClubName matches ClubId.
 */
using System;
using System.Runtime.Serialization;

namespace Norvatec.Services {
    [DataContract]
    public class ServiceTeamBasic {
        [DataMember]
        public Int32 Id { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public Int32 ClubId { get; set; }
        [DataMember]
        public String ClubName { get; set; }
    }
}
