/*
 * Carries a player's hidden attribute values as integers through data-contract serialization, with
 * no logic of its own; the serializer and callers read and write each property directly.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// DataContract serialization is opt-in, so only properties marked DataMember travel; a
    /// property added here without that attribute is left out of serialized data.
    /// </summary>
    [DataContract]
    public class ServicePlayerHiddenAttributes
    {
        [DataMember]
        public int Consistency { get; set; }        
        
        [DataMember]
        public int Dirtiness { get; set; }

        [DataMember]
        public int ImportantMatches { get; set; }
        
        [DataMember]
        public int Versatility { get; set; }

        [DataMember]
        public int InjuryProness { get; set; }
        [DataMember]
        public int Adaptability { get; set; }
        [DataMember]
        public int Controversy { get; set; }
        [DataMember]
        public int Determination { get; set; }
        [DataMember]
        public int Level { get; set; }
    }
}
