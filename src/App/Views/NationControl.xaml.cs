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
    }
}
