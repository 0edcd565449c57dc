/*
 * Holds eight integer staff ratings for non-tactical work as a data contract, each serialized as a
 * DataMember under its property name.
 */
using System;
using System.Runtime.Serialization;

namespace Norvatec.Services {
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
        /// <summary>
        /// Underscores are part of the wire names, so these members match only data that uses the
        /// same underscored names.
        /// </summary>
        [DataMember]
        public Int32 Judging_Ability { get; set; }
        [DataMember]
        public Int32 Judging_Potential { get; set; }
        [DataMember]
        public Int32 The_Ability_and_Potential_to_judge_other_players { get; set; }
        [DataMember]
        public Int32 Working_with_Youngsters { get; set; }
    }
}
