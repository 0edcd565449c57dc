/*
 * Data contract holding one integer for each tactical setting, serialized member by member;
 * nothing here sets or checks a range or meaning for any of the numbers.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceTacticFamiliarity
    {
        [DataMember]
        public int Formation { get; set; }
        [DataMember]
        public int Mentality { get; set; }
        
        [DataMember]
        public int PassingStyle { get; set; }
        [DataMember]
        public int CreativeFreedom { get; set; }


        [DataMember]
        public int ClosingDown { get; set; }
        [DataMember]
        public int Marking { get; set; }
        [DataMember]
        public int Tempo { get; set; }
        [DataMember]
        public int Width { get; set; }
        [DataMember]
        public int Height { get; set; }
        [DataMember]
        public int Crossing { get; set; }
        [DataMember]
        public int OffSideRisk { get; set; }
        [DataMember]
        public int Cover { get; set; }
        [DataMember]
        public int Kickout { get; set; }
        [DataMember]
        public int PassReception { get; set; }
        /// <summary>
        /// No DataMember here gives an explicit Name or Order, so the serializer uses the property
        /// names, and renaming a property changes the wire contract.
        /// </summary>
        [DataMember]
        public int Counterattack { get; set; }
    }
}
