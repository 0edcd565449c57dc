/*
 * Carries a player's id and name plus a club's id and name as a data contract, serializing each
 * property as a member.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Norvatec.Services
{
    [DataContract]
    public class ServicePlayerBasic
    {
        [DataMember]
        public int PlayerId { get; set; }

        [DataMember]
        public string PlayerName { get; set; }

        [DataMember]
        public int ClubId { get; set; }

        [DataMember]
        public string ClubName { get; set; }
        /// <summary>
        /// Serialized on its own; nothing here fills it from PlayerName or ClubName.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
