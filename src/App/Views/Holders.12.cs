/*
 * Three static slots, for a team, a sponsor and a staff member. Each starts null and keeps the
 * last value assigned to it.
 */
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    internal sealed class TeamHolder
    {
        internal static Team Team;
    }

    internal sealed class SponsorHolder2
    {
        internal static Sponsor Sponsor;
    }

    internal sealed class StaffSlot
    {
        internal static Staff Value;
    }
}
