/*
 * Data contract for one sponsor record that repeats the loan's four members and adds a title and a
 * logo URL, each serialized as a DataMember.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceSponsor
    {

        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public int TypeId { get; set; }
        [DataMember]
        public int Value { get; set; }
        [DataMember]
        public string EndDate { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string LogoUrl { get; set; }
    }
}
