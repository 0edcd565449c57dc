using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceRetirement
    {

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string PlayerName { get; set; }

        [DataMember]
        public int Age { get; set; }

        [DataMember]
        public string Nation { get; set; }

        [DataMember]
        public string Club { get; set; }

        /// <summary>
        /// Date and StartDate travel as plain strings, so the serializer neither parses nor checks
        /// their format.
        /// </summary>
        [DataMember]
        public string Date { get; set; }

        [DataMember]
        public string StartDate { get; set; }

    }
}
