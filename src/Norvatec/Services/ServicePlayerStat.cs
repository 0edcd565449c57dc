using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// A named group of figures; Total is the sum of the item values.
    /// </summary>
    [DataContract]
    public class ServicePlayerStat
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Total { get; set; }

        [DataMember]
        public ServicePlayerStatItem[] Items { get; set; }
    }
}
