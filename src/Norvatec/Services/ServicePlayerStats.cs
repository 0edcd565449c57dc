using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// One player's figures, one ServicePlayerStat per attribute group.
    /// </summary>
    [DataContract]
    public class ServicePlayerStats
    {
        [DataMember]
        public int PlayerId { get; set; }

        [DataMember]
        public ServicePlayerStat[] Stats { get; set; }
    }
}
