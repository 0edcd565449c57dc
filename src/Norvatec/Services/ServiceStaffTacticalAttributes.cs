/*
 * Holds twenty-eight integer tactical and player-quality ratings as a data contract. Every
 * property is a DataMember named after the property, so the wire format changes if any is renamed,
 * and DataContractSerializer, given no Order, sorts members alphabetically. The class does no
 * validation, so any Int32 value, including negative ones, passes through unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Norvatec.Services {
    [DataContract]
    public class ServiceStaffTacticalAttributes {
        /// <summary>
        /// Attacking and Defending here are separate from the same-named members of
        /// ServiceStaffCoachingAttributes; each contract serializes its own value.
        /// </summary>
        [DataMember]
        public Int32 Attacking { get; set; }
        [DataMember]
        public Int32 Depth { get; set; }
        [DataMember]
        public Int32 Directness { get; set; }
        [DataMember]
        public Int32 Flamboyancy { get; set; }
        [DataMember]
        public Int32 Flexibility { get; set; }
        [DataMember]
        public Int32 FreeRoles { get; set; }
        [DataMember]
        public Int32 Marking { get; set; }
        [DataMember]
        public Int32 OffSide { get; set; }
        [DataMember]
        public Int32 Pressing { get; set; }
        [DataMember]
        public Int32 SittingBack { get; set; }
        [DataMember]
        public Int32 Tempo { get; set; }
        [DataMember]
        public Int32 UseOfPlaymaker { get; set; }
        [DataMember]
        public Int32 UseOfSubstitutions { get; set; }
        [DataMember]
        public Int32 Width { get; set; }
        /// <summary>
        /// From here the members use mixed naming, such as Long_Passes beside Aerials; names are
        /// serialized exactly as written.
        /// </summary>
        [DataMember]
        public Int32 Aerials { get; set; }
        [DataMember]
        public Int32 Defending { get; set; }
        [DataMember]
        public Int32 Heading { get; set; }
        [DataMember]
        public Int32 Jumping { get; set; }
        [DataMember]
        public Int32 Long_Passes { get; set; }
        [DataMember]
        public Int32 Pace { get; set; }
        [DataMember]
        public Int32 Passing { get; set; }
        [DataMember]
        public Int32 Positioning { get; set; }
        [DataMember]
        public Int32 Set_Pieces_Ability { get; set; }
        [DataMember]
        public Int32 Short_Passing { get; set; }
        [DataMember]
        public Int32 Stamina { get; set; }
        [DataMember]
        public Int32 Strength { get; set; }
        [DataMember]
        public Int32 Tackling { get; set; }
        [DataMember]
        public Int32 Technique { get; set; }
    }
}
