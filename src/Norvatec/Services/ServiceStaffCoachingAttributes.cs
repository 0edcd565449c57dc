/*
 * Holds coaching ratings and formation preferences as a data contract of twenty integer
 * DataMembers. Each property name is used as its wire name, and with no Order set,
 * DataContractSerializer writes members in alphabetical order rather than declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace Norvatec.Services {
    [DataContract]
    public class ServiceStaffCoachingAttributes {
        [DataMember]
        public Int32 Attacking { get; set; }
        [DataMember]
        public Int32 Defending { get; set; }
        [DataMember]
        public Int32 Fitness { get; set; }
        [DataMember]
        public Int32 Goalkeepers { get; set; }
        [DataMember]
        public Int32 Mental { get; set; }
        [DataMember]
        public Int32 Player { get; set; }
        [DataMember]
        public Int32 Tactical { get; set; }
        [DataMember]
        public Int32 Technical { get; set; }
        [DataMember]
        public Int32 ManManagement { get; set; }
        [DataMember]
        public Int32 WorkingWithYoungsters { get; set; }
        /// <summary>
        /// BestFormation is a plain integer; nothing here links it to the PreferedFormation values
        /// below.
        /// </summary>
        [DataMember]
        public Int32 BestFormation { get; set; }
        [DataMember]
        public Int32 Discipline { get; set; }
        [DataMember]
        public Int32 Judgement { get; set; }
        [DataMember]
        public Int32 Level { get; set; }
        [DataMember]
        public Int32 Motivation { get; set; }
        /// <summary>
        /// The wire names keep the spelling Prefered, so renaming these properties would stop them
        /// matching data that uses the current names.
        /// </summary>
        [DataMember]
        public Int32 PreferedFormation4433 { get; set; }
        [DataMember]
        public Int32 PreferedFormation4141 { get; set; }
        [DataMember]
        public Int32 PreferedFormation4231 { get; set; }
        [DataMember]
        public Int32 PreferedFormation442 { get; set; }
        [DataMember]
        public Int32 PreferedFormation451 { get; set; }
    }
}
