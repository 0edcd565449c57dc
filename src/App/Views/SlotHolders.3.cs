using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The stadium's upgrade schedule: only a stadium that has one gets the upgrade tab, tagged with its context.</summary>
    internal sealed class SlotHolder50
    {
        internal static StadiumUpgradeSchedule Get(Stadium stadium) { return stadium.UpgradeSchedule; }
    }

    internal sealed class SlotHolder56
    {
        internal static void InitializeView(RegionSettingsPage page) { page.InitializeComponent(); }
    }

    // ProgressHistoryWindow palette slot 6 (slot order as listed at SingletonHolder92).
    internal sealed class SlotHolder117
    {
        internal static Color Invoke() { return Colors.Brown; }
    }

    // CurrentClubMainView RecordStat05 (short): see the mapping note in StaffSlots.cs.
    internal sealed class SlotHolder92
    {
        internal static void Invoke(Staff staff, short value) { staff.Attributes = value; }
    }
}
