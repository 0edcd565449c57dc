using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Groups a position role, its duty and the attribute page entries.
    /// </summary>
    public sealed class RoleAssignment
    {
        internal PositionRole Role { get; set; }
        internal RoleDuty Duty { get; set; }
        internal List<PageEntry> Attributes { get; set; }

        /// <summary>The duty (as <see cref="Duty"/>; the role menus set it under this name).</summary>
        internal RoleDuty RoleDuty { get { return Duty; } set { Duty = value; } }

        /// <summary>The attribute entries the role and duty rest on (<see cref="Attributes"/>).</summary>
        internal List<PageEntry> Duties { get { return Attributes; } }
    }
}
