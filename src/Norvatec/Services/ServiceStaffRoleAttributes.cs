/*
 * Holds one integer per staff role, from manager and coaching posts to chairman and youth
 * development, as a data contract that ServiceStaff embeds.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceStaffRoleAttributes
    {

        /// <summary>
        /// Each value is an int, so a role missing from the serialized data reads as zero.
        /// </summary>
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
        /// <summary>
        /// The StaffRoleCoach-prefixed members form a second set beside the plain role fields. For
        /// example, Physio and StaffRoleCoachPhysios are distinct properties, each serialized under
        /// its own name, and nothing here keeps them in step.
        /// </summary>
        [DataMember]
        public int StaffRoleCoachAttacking { get; set; }
        [DataMember]
        public int StaffRoleCoachDefending { get; set; }
        [DataMember]
        public int StaffRoleCoachFitness { get; set; }
        [DataMember]
        public int StaffRoleCoachKeepers { get; set; }
        [DataMember]
        public int StaffRoleCoachMidfield { get; set; }
        [DataMember]
        public int StaffRoleCoachPhysios { get; set; }
        [DataMember]
        public int StaffRoleCoachPressing { get; set; }
        [DataMember]
        public int StaffRoleCoachRecruitment { get; set; }
        [DataMember]
        public int StaffRoleCoachSetPieces { get; set; }
        [DataMember]
        public int StaffRoleCoachYouth { get; set; }
    }
}
