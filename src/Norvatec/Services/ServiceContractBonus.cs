using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// One contract bonus: the game object's id as text, its bonus type and its value.
    /// </summary>
    [DataContract]
    public class ServiceContractBonus
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public int Value { get; set; }
    }
}
