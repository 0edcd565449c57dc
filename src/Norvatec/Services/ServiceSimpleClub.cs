/*
 * Reduced data contract repeating a subset of ServiceClub's members under the same names, so a
 * lighter club record can be serialized without finances, squads or other arrays.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceSimpleClub
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Nation { get; set; }
        [DataMember]
        public int Reputation { get; set; }
        [DataMember]
        public bool InFavorites { get; set; }
        /// <summary>
        /// As in ServiceClub, ID is a member separate from Id.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public int Division { get; set; }
        [DataMember]
        public int Average_Attendance { get; set; }
    }
}
