using System;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>Reads the clock: SystemTime.Now gives the current time.</summary>
    internal sealed class Slot13
    {
        internal static DateTime Invoke(Func<DateTime> clock) { return clock(); }
    }

    // Club slider passes mapped onto Club's numeric fields in declaration order (see SingletonHolder038):
    // SetSlider03 is the second field, SetSlider04 the third.
    internal sealed class Slot117
    {
        internal static void Invoke(Club club, byte value) { club.Division = value; }
    }

    internal sealed class StaticHolder054
    {
        internal static void Invoke(Club club, byte value) { club.Attendance = value; }
    }

    // ProgressHistoryWindow palette slot 4 (slot order as listed at SingletonHolder92).
    internal sealed class Slot60
    {
        internal static Color Invoke() { return Colors.Orange; }
    }

    /// <summary>Stores a currency's rate (parsed from RateBox, or copied from the edited currency).</summary>
    internal sealed class Slot84
    {
        internal static void Invoke(Currency currency, double rate) { currency.Rate = rate; }
    }

    /// <summary>The morale writer of the morale passes (readers: StaffMoraleSource).</summary>
    internal sealed class TerrainSlot
    {
        internal static void Invoke(Staff staff, byte value) { staff.Morale = value; }

        internal static void Invoke(Player player, byte value) { player.Morale = value; }
    }

    /// <summary>The club's goals scored (IsBelowLowerGoalsBound).</summary>
    internal sealed class WaterSlot
    {
        internal static int Invoke(Club club) { return club.Scored; }
    }
}
