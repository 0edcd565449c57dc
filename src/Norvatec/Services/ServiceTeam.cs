/*
 * Data contract for one team that nests its players as an array and its manager as a single staff
 * contract, so a squad travels in one message.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceTeam
    {

        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Reputation { get; set; }
        [DataMember]
        public string Stadium { get; set; }
        /// <summary>
        /// Arrays are reference types, so this stays null unless the sender sets it.
        /// </summary>
        [DataMember]
        public ServicePlayer[] Players { get; set; }
        [DataMember]
        public ServiceStaff Manager { get; set; }
        [DataMember]
        public bool IsUserTeam { get; set; }
        [DataMember]
        public string LogoUrl { get; set; }
    }
}
