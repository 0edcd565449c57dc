using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// Holds one integer per club role. Nothing here limits the range, and a role missing from
    /// incoming data reads as 0.
    /// </summary>
    [DataContract]
    public class ServiceStaffRoleAttributes
    {

        [DataMember]
        public int AssistantManager { get; set; }

        [DataMember]
        public int Coach { get; set; }

        [DataMember]
        public int FitnessCoach { get; set; }

        [DataMember]
        public int GoalkeepingCoach { get; set; }

        [DataMember]
        public int Manager { get; set; }

        [DataMember]
        public int Physio { get; set; }

        [DataMember]
        public int Scout { get; set; }

        [DataMember]
        public int Chairman { get; set; }

        [DataMember]
        public int DirectorOfFootball { get; set; }

        [DataMember]
        public int HeadOfYouthDevelopment { get; set; }
    }
}
