/*
 * Holds one int rating per coaching role, each named StaffRoleCoach plus the role, with no logic
 * or range checks.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A staff member's ratings in each coaching role.</summary>
    public partial class StaffRoleAttributes
    {
        /// <summary>
        /// Every value is 0 until assigned, which readers cannot tell apart from a real rating of
        /// 0.
        /// </summary>
        public int StaffRoleCoachAttacking { get; set; }

        public int StaffRoleCoachDefending { get; set; }

        public int StaffRoleCoachFitness { get; set; }

        public int StaffRoleCoachKeepers { get; set; }

        public int StaffRoleCoachMidfield { get; set; }

        public int StaffRoleCoachPhysios { get; set; }

        public int StaffRoleCoachPressing { get; set; }

        public int StaffRoleCoachRecruitment { get; set; }

        public int StaffRoleCoachSetPieces { get; set; }

        public int StaffRoleCoachYouth { get; set; }
    }
}
