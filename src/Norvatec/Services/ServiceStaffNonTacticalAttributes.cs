using System;
using System.Runtime.Serialization;

namespace Norvatec.Services {
    /// <summary>
    /// Only members marked DataMember are serialized, so an unmarked property added here stays
    /// local.
    /// </summary>
    [DataContract]
    public class ServiceStaffNonTacticalAttributes {
        [DataMember]
        public Int32 BuyingPlayers { get; set; }
        [DataMember]
        public Int32 HardnessOfTraining { get; set; }
        [DataMember]
        public Int32 MindGames { get; set; }
        [DataMember]
        public Int32 SquadRotation { get; set; }
    }
}
