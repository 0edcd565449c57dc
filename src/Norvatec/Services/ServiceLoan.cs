/*
 * Data contract that carries one loan record across the service boundary, serializing each member
 * marked DataMember.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]

    public class ServiceLoan
    {

        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public int TypeId { get; set; }
        [DataMember]
        public int Value { get; set; }
        /// <summary>
        /// The end date travels as plain text, and nothing here parses it or checks its format.
        /// </summary>
        [DataMember]
        public string EndDate { get; set; }
    }
}
