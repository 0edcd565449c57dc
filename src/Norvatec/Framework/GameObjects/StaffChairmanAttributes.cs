/*
 * Holds a chairman's years of experience and three relation values as plain ints, with no checks
 * and each 0 until assigned.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A chairman's experience and relations.</summary>
    public partial class StaffChairmanAttributes
    {
        public int ExperienceInYears { get; set; }

        public int RelationWithFans { get; set; }

        public int RelationWithGovernment { get; set; }

        public int RelationWithGovernmentLocal { get; set; }
    }
}
