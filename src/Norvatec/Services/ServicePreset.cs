/*
 * Pairs a category with a command name as a serializable data contract.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServicePreset
    {
        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string CommandName { get; set; }
    }
}
