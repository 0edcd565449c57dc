using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The format of a player list column's display binding: a path binding's one string setting
    /// that changes the text a GridViewColumn shows.
    /// </summary>
    internal sealed class BindingSourceSetter
    {
        internal static void Invoke(Binding binding, string format) { binding.StringFormat = format; }
    }

    /// <summary>
    /// The Search button of the club filter (ClauseApplyButtonThree runs btnSearch_Click; its Cancel
    /// partner takes SingletonHolder91): the default button, so Enter runs the search.
    /// </summary>
    internal sealed class BudgetHolder
    {
        internal static void Invoke(Button button, bool value) { button.IsDefault = value; }
    }

    /// <summary>A new, empty list of people (filled with the owner's retired players).</summary>
    internal sealed class ChampionHolder
    {
        internal static List<Person> Call() { return new List<Person>(); }
    }

    /// <summary>The club's clauses (Club.Clauses, added in Club.4.cs).</summary>
    internal sealed class ClubClausesReader
    {
        internal static List<PlayerClause> Invoke(Club club) { return club.Clauses; }
    }

    /// <summary>The club as an object (the readers beside it cast it back to Club).</summary>
    internal sealed class ClubToObject
    {
        internal static object Get(Club club) { return club; }

        internal static object Invoke(Club club) { return club; }
    }

    // The club range filter's numbered passes (IsClubRangeOne-Four) read Club's int fields in
    // declaration order: Reputation, Division, Squad (InstanceHolder1212), Games.
    internal sealed class ClubValueReader2
    {
        internal static int Get(object club) { return ((Club)club).Division; }
    }

    internal sealed class ClubValueReader4
    {
        internal static int Get(object club) { return ((Club)club).Games; }
    }

    /// <summary>A count of the loaded game as text (the main window's title).</summary>
    internal sealed class DamageSlot
    {
        internal static string Invoke(int count) { return count.ToString(); }
    }

    /// <summary>
    /// The pixel format of the recoloured kit image: Bgra32, the format the program's other
    /// recolouring (ExportKit, PlayerDetails) creates its bitmaps with; blue is the first byte.
    /// </summary>
    internal sealed class DefaultHolder52
    {
        internal static PixelFormat Invoke() { return PixelFormats.Bgra32; }
    }

    // NumberFormatInfo symbols of IsAllowedText (slots in its order; see NumberFormatSymbols.cs,
    // StateSlots.3.cs, SingletonHolders.cs, Holders.9.cs for 1, 2, 5-8, 13). ValidateTextChars
    // consults the mode for slot 4 and the negative sign alone: slot 4 is the positive sign. The
    // remaining slots 3, 9, 10, 11, 12 take the remaining symbols in alphabetical order, leaving out
    // the two infinity symbols: CurrencyDecimalSeparator, CurrencyGroupSeparator (slot 9,
    // InstanceHolder110), NaNSymbol, PercentGroupSeparator (slot 11, InstanceHolder1114), PerMilleSymbol.
    internal sealed class FormatHolder21
    {
        internal static string Invoke(NumberFormatInfo format) { return format.CurrencyDecimalSeparator; }
    }

    internal sealed class FormatHolder49
    {
        internal static string Invoke(NumberFormatInfo format) { return format.PositiveSign; }
    }

    internal sealed class FormatHolder23
    {
        internal static string Invoke(NumberFormatInfo format) { return format.NaNSymbol; }
    }

    internal sealed class GameLogHolder
    {
        internal static string Invoke(NumberFormatInfo format) { return format.PerMilleSymbol; }
    }

    /// <summary>The culture numbers are typed and parsed in (StripFormatting strips its symbols).</summary>
    internal sealed class Holder0772
    {
        internal static CultureInfo Call() { return CultureInfo.CurrentCulture; }
    }

    /// <summary>The staff member's role in the national side (Staff.NationalTeamRole, Staff.5.cs).</summary>
    internal sealed class Holder014
    {
        internal static string Invoke(Staff staff) { return staff.NationalTeamRole; }

        internal static string Get(Staff staff) { return staff.NationalTeamRole; }
    }

    // The club team a staff member (or the gamer) works for: the club branch shows its club's name
    // and opens that club. Staff.CurrentTeam is added in Staff.5.cs, named as Player's.
    internal sealed class ClubHolder
    {
        internal static Team Invoke(Gamer gamer) { return gamer.CurrentTeam; }
    }

    internal sealed class CurrentTeamReader
    {
        internal static Team Get(Staff staff) { return staff.CurrentTeam; }
    }

    /// <summary>The object's address, which the lookups beside it resolve in the window's game.</summary>
    internal sealed class Holder1242
    {
        internal static LoadContext Invoke(BaseObject value) { return value.Pointer; }

        internal static LoadContext Get(BaseObject value) { return value.Pointer; }
    }

    /// <summary>The group box's background (the comparison's highlight; "background resets").</summary>
    internal sealed class Holder44
    {
        internal static void Invoke(GroupBox box, Brush brush) { box.Background = brush; }
    }

    /// <summary>The person (player or staff member) at a favourite's address, in the window's game.</summary>
    internal sealed class HolderType094
    {
        internal static Person Resolve(LoadContext context, object source) { return context.GetObject<Person>(source); }
    }

    /// <summary>
    /// The language provider's load mode: IsAsynchronous.
    /// </summary>
    internal sealed class InstanceHolder011
    {
        internal static void Invoke(XmlDataProvider provider, bool value) { provider.IsAsynchronous = value; }
    }

    // The player's flag mask that frm_EditPlayer shows as check boxes (Player.Flags, the flags
    // IsFlagSet tests).
    internal sealed class InstanceHolder089
    {
        internal static long Call(Player player) { return player.Flags; }
    }

    internal sealed class Holder0912
    {
        internal static void Call(Player player, long mask) { player.Flags = mask; }
    }
}
