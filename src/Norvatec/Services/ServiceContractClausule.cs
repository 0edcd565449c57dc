using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// One contract clause: the game object's id as text, its clause type and its value.
    /// </summary>
    [DataContract]
    public class ServiceContractClausule
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public int Value { get; set; }
    }
}
