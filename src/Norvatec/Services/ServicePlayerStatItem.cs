/*
 * One named figure of a ServicePlayerStat, sent as a data contract.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServicePlayerStatItem
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Value { get; set; }
    }
}
