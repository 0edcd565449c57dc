using System.Windows.Controls;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The second of MessageDialog's bool setters KitColourWindow calls (DialogOptionSetter, this,
    /// Holder69): the setters in declaration order, DontShow, EnableOKButton, EnableCancelButton.
    /// </summary>
    internal sealed class StaticHolder001
    {
        internal static void Invoke(MessageDialog dialog, bool value) { dialog.EnableOKButton = value; }
    }

    /// <summary>RecordStat07's writer; its reader Holder057 reads PotentialAbility.</summary>
    internal sealed class StaticHolder011
    {
        internal static void Invoke(Staff staff, byte value) { staff.PotentialAbility = value; }
    }

    /// <summary>The staff member's own job, compared with the job entry's key.</summary>
    internal sealed class StaticHolder014
    {
        internal static JobType Invoke(Staff staff) { return staff.Job.Type; }
    }

    /// <summary>Selects the tab that the mode has just made visible.</summary>
    internal sealed class StaticHolder0142
    {
        internal static void Invoke(IconTabItem tab, bool value) { tab.IsSelected = value; }
    }

    /// <summary>The colour's first component (ToColor passes the three to Color.FromRgb in order).</summary>
    internal sealed class StaticHolder0222
    {
        internal static byte Call(HsvColor color) { return color.SeatColourR; }
    }

    // ProgressHistoryWindow palette slot 1 (slot order as listed at SingletonHolder92).
    internal sealed class StaticHolder065
    {
        internal static Color Invoke() { return Colors.Red; }
    }

    internal sealed class StaticHolder1062
    {
        internal static IndexedCollection<KitAndColours> Invoke(AbstractClub club) { return club.Kits; }
    }

    internal sealed class StaticHolder117
    {
        internal static void c7b3d4b8209eb30b9e9eaccddd3480ffd(PlayerTeamPage page) { page.InitializeComponent(); }
    }

    /// <summary>The club's points (IsBelowLowerPointsBound; IsBelowLowerDrawsBound reuses the same reader).</summary>
    internal sealed class StaticHolder122
    {
        internal static int Invoke(Club club) { return club.Points; }
    }

    /// <summary>Puts the caret at the given position (callers pass the text's length: the caret goes to the end).</summary>
    internal sealed class StaticHolder132
    {
        internal static void Invoke(TextBox box, int index) { box.CaretIndex = index; }
    }
}
