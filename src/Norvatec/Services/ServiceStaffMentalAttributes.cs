/*
 * Holds integer mental ratings for staff as a data contract; every property is serialized as its
 * own DataMember, and values missing from incoming data are left at zero.
 */
using System;
using System.Runtime.Serialization;

namespace Norvatec.Services {
    [DataContract]
    public class ServiceStaffMentalAttributes {
        [DataMember]
        public Int32 Adaptability { get; set; }
        [DataMember]
        public Int32 Determination { get; set; }
        [DataMember]
        public Int32 JudgingPlayerAbility { get; set; }
        [DataMember]
        public Int32 JudgingPlayerPotential { get; set; }
        [DataMember]
        public Int32 LevelOfDiscipline { get; set; }
        [DataMember]
        public Int32 Motivating { get; set; }
        [DataMember]
        public Int32 Physiotherapy { get; set; }
        [DataMember]
        public Int32 TacticalKnowledge { get; set; }
        [DataMember]
        public Int32 Discipline { get; set; }
        [DataMember]
        public Int32 Man_Management { get; set; }
        /// <summary>
        /// Level_Of_Discipline and Tactical_Knowledge are contract members distinct from
        /// LevelOfDiscipline and TacticalKnowledge above; the class keeps no link between them, so
        /// callers must set each one they use.
        /// </summary>
        [DataMember]
        public Int32 Level_Of_Discipline { get; set; }
        [DataMember]
        public Int32 Tactical_Knowledge { get; set; }
        [DataMember]
        public Int32 Level_Of_Determination { get; set; }
    }
}
