using System.Globalization;
using System.Windows.Controls;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Norvatec.Framework.Scouting;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{
    /// <summary>The club's budget (PlayerFilterWindow IsBudgetOutsideCap): the balance of its finances.</summary>
    internal sealed class SingletonHolder029
    {
        internal static int Invoke(Club club) { return club.Finances.Balance; }
    }

    // Club slider passes (PlayerFilterWindow2 SetSlider02-09 write the club itself; SetSlider01 writes the
    // object ClubToObject gives): no code names their fields, so the passes are mapped in order onto
    // Club's numeric fields in declaration order: Reputation, Division, Attendance, Squad, Games, Win,
    // Loss, Draw (SetSlider03 Division, 04 Attendance, 07 Win, 09 Draw are written here).
    internal sealed class SingletonHolder038
    {
        internal static void Invoke(Club club, int value) { club.Draw = value; }
    }

    internal sealed class SingletonHolder202
    {
        internal static void Invoke(Club club, int value) { club.Win = value; }
    }

    internal sealed class SingletonHolder081
    {
        internal static double Invoke(Currency currency) { return currency.Rate; }
    }

    internal sealed class SingletonHolder106
    {
        // The non-primary accessor of IsPositionRatingWithinRange (the primary one, InstanceHolder444,
        // takes the first field): the second field, in declaration order.
        internal static int Invoke(PlayerPositionalRating rating) { return (int)rating.OutOfPosition; }
    }

    /// <summary>PlayerHeader's one bool setter.</summary>
    internal sealed class SingletonHolder1163
    {
        internal static void Call(PlayerHeader header, bool value) { header.TopVisible = value; }
    }

    /// <summary>
    /// The second LoadOptions flag MainWindow sets (SingletonHolder007 sets the first): the flags in
    /// declaration order, Reattach then LoadObjects.
    /// </summary>
    internal sealed class SingletonHolder1210
    {
        internal static void Invoke(LoadOptions options, bool value) { options.LoadObjects = value; }
    }

    internal sealed class SingletonHolder1292
    {
        internal static void Invoke(IItemCollection loader, PlayerListWindow.ItemAddedHandler handler) { loader.EventOnItemAdded += handler; }
    }

    internal sealed class SingletonHolder1310
    {
        internal static void Invoke(TransferRecord record, TransferInfo info) { record.Info = info; }
    }

    internal sealed class SingletonHolder22
    {
        internal static void Invoke(Staff staff, byte value) { staff.FitnessRating = value; }
    }

    /// <summary>ApplyScoutingRating's writer (its reader InstanceHolder963 reads ScoutingRating).</summary>
    internal sealed class SingletonHolder62
    {
        internal static void Invoke(Staff staff, byte value) { staff.ScoutingRating = value; }
    }

    // A NumberFormatInfo symbol that a text may consist of alone and still be allowed while a number
    // is typed (IsAllowedText): the explicit plus sign.
    internal sealed class SingletonHolder60
    {
        internal static string Invoke(NumberFormatInfo format) { return format.PositiveSign; }
    }

    /// <summary>The person's age: shown in brackets after the name in the tab titles and range-tested first.</summary>
    internal sealed class SingletonHolder672
    {
        internal static int Get(Person person) { return person.Age; }

        internal static int Invoke(Person person) { return person.Age; }
    }

    // ProgressHistoryWindow palette: its sixteen slots take distinct named Colors in slot order:
    // Red, Blue, Green, Orange, Purple, Brown, Magenta, Teal, Gold, Navy, Olive, Maroon, DeepPink,
    // SteelBlue, YellowGreen, Gray (slots 14 and 15 here).
    internal sealed class SingletonHolder92
    {
        internal static Color Invoke() { return Colors.SteelBlue; }
    }

    internal sealed class SingletonHolder75
    {
        internal static Color Invoke() { return Colors.YellowGreen; }
    }

    /// <summary>The team's one sbyte value, which the team tab titles and club page format: its priority.</summary>
    internal sealed class SingletonHolder842
    {
        internal static sbyte GetStatus(Team team) { return team.Priority; }

        internal static sbyte GetAgeLevel(Team team) { return team.Priority; }
    }

    internal sealed class SingletonHolder892
    {
        internal static void Invoke(Player player, int number) { player.Number = number; }
    }

    /// <summary>Enables or disables a button.</summary>
    internal sealed class SingletonHolder91
    {
        internal static void Invoke(Button button, bool value) { button.IsEnabled = value; }

        internal static void SetFlag(Button button, bool value) { button.IsEnabled = value; }
    }

    /// <summary>The partner reader of PotentialWriter (SetPotential): the player's potential ability.</summary>
    internal sealed class SingletonHolder942
    {
        internal static short Get(Player player) { return (short)player.PotentialAbility; }

        internal static short Invoke(Player player) { return (short)player.PotentialAbility; }
    }
}
