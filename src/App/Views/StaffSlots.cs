using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Staff passes of PlayerFilterWindow2 (CurrentClubMainView RecordStat01-12). Where a partner or a
    // name settles the field it is used: RecordStat02 morale (StaffMoraleSource), 06 CurrentAbility,
    // 07 PotentialAbility, 11 discipline (StaffDisciplineSource). The unnamed passes are mapped in order
    // onto Staff's remaining numeric fields in declaration order: 03-05 ROLE, Availability, Attributes
    // (before CurrentAbility); 08/09 (one reader/writer pair) Arrivals, 10 Consistency, 12 HitsTheBall.
    internal sealed class StaffSlot03
    {
        internal static void Invoke(Staff staff, short value) { staff.ROLE = value; }
    }

    internal sealed class StaffSlot12
    {
        internal static void Invoke(Staff staff, byte value) { staff.HitsTheBall = value; }
    }

    /// <summary>The person's morale (staff and player morale passes and range tests).</summary>
    internal sealed class StaffMoraleSource
    {
        internal static byte Get(Staff staff) { return (byte)staff.Morale; }

        internal static byte Get(Player player) { return (byte)player.Morale; }

        internal static byte Invoke(Staff staff) { return (byte)staff.Morale; }

        internal static byte Invoke(Player player) { return (byte)player.Morale; }
    }

    /// <summary>The staff member's discipline (his mental attributes' level of discipline).</summary>
    internal sealed class StaffDisciplineSource
    {
        internal static byte Get(Staff staff) { return (byte)staff.StaffMentalAttributes.Level_Of_Discipline; }

        internal static byte Apply(Staff staff) { return (byte)staff.StaffMentalAttributes.Level_Of_Discipline; }

        internal static byte Invoke(Staff staff) { return (byte)staff.StaffMentalAttributes.Level_Of_Discipline; }
    }
}
