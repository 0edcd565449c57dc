/*
 * Holds eight integer chairman ratings as a data contract; each property is a DataMember
 * serialized under its own name, with no range checks.
 */
using System;
using System.Runtime.Serialization;

namespace Norvatec.Services {
    [DataContract]
    public class ServiceStaffChairmanAttributes {
        [DataMember]
        public Int32 Business { get; set; }
        [DataMember]
        public Int32 Interference { get; set; }
        [DataMember]
        public Int32 Patience { get; set; }
        [DataMember]
        public Int32 Resources { get; set; }
        [DataMember]
        public Int32 ExperienceInYears { get; set; }
        [DataMember]
        public Int32 RelationWithFans { get; set; }
        [DataMember]
        public Int32 RelationWithGovernment { get; set; }
        /// <summary>
        /// Separate from RelationWithGovernment; the two values are set and serialized
        /// independently.
        /// </summary>
        [DataMember]
        public Int32 RelationWithGovernmentLocal { get; set; }
    }
}
