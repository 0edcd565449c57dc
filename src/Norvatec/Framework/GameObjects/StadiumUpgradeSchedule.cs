/*
 * Records an enlargement as a target capacity and a date range; nothing here checks that EndDate
 * follows StartDate or that Stadium is set.
 */
namespace Norvatec.Framework.GameObjects
{
    using System;

    /// <summary>A planned enlargement of a stadium.</summary>
    public partial class StadiumUpgradeSchedule : BaseObject
    {
        public Stadium Stadium { get; set; }

        public int NewCapacity { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
