using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class GoalKeeperAttributesReader
    {
        internal static GoalKeeperAttributes Invoke(Player player) { return player.GoalKeeperAttributes; }

        internal static GoalKeeperAttributes GetValue(Player player) { return player.GoalKeeperAttributes; }
    }

    internal sealed class GeyserHolder
    {
        internal static NonTacticalAttributes Invoke(Staff staff) { return staff.NonTacticalAttributes; }
    }

    internal sealed class Holder0152
    {
        internal static RolesAttributes Invoke(Staff staff) { return staff.RolesAttributes; }
    }

    /// <summary>The contract of a player or a staff member.</summary>
    internal sealed class Holder21
    {
        internal static Contract Invoke(Player player) { return player.Contract; }

        internal static Contract Invoke(Staff staff) { return staff.Contract; }

        internal static Contract Get(Player player) { return player.Contract; }

        internal static Contract Get(Staff staff) { return staff.Contract; }

        internal static Contract cefe06c18297b69e4778931c3a18900a9(Player player) { return player.Contract; }
    }

    /// <summary>Whether a player or a staff member has a contract.</summary>
    internal sealed class HasContractChecker
    {
        internal static bool Invoke(Player player) { return player.HasContract; }

        internal static bool Invoke(Staff staff) { return staff.HasContract; }

        internal static bool Get(Player player) { return player.HasContract; }

        internal static bool Check(Player player) { return player.HasContract; }

        internal static bool Get(Staff staff) { return staff.HasContract; }

        internal static bool Check(Staff staff) { return staff.HasContract; }

    }

    /// <summary>Whether the player is out on loan (his loan club then comes before his contract club).</summary>
    internal sealed class Holder008
    {
        internal static bool Get(Player player) { return player.Loan != null; }
    }

    internal sealed class Holder1123
    {
        internal static Player Get(TransferInfo transfer) { return transfer.Player; }
    }

    /// <summary>The team the player leaves (the seller).</summary>
    internal sealed class Holder0522
    {
        internal static Team Get(TransferInfo transfer) { return transfer.FromTeam; }

        internal static Team Invoke(TransferInfo transfer) { return transfer.FromTeam; }
    }

    /// <summary>The team the player joins (the buyer).</summary>
    internal sealed class InstanceHolder06
    {
        internal static Team Get(TransferInfo transfer) { return transfer.ToTeam; }

        internal static Team Invoke(TransferInfo transfer) { return transfer.ToTeam; }
    }

    internal sealed class ContractSelector
    {
        internal static string Get(AbstractClub club) { return club.Name; }

        internal static string Invoke(AbstractClub club) { return club.Name; }

        internal static string GetName(AbstractClub club) { return club.Name; }
    }

    internal sealed class ClubNameReader
    {
        internal static string Invoke(Nation nation) { return nation.Name; }

        internal static string Invoke(AbstractClub club) { return club.Name; }
    }

    internal sealed class HolderType059
    {
        internal static string Invoke(Staff staff) { return staff.FirstName; }

        internal static string GetName(Staff staff) { return staff.FirstName; }
    }

    /// <summary>The id of a game object.</summary>
    internal sealed class InstanceHolder0511
    {
        internal static int Invoke(BaseObject value) { return value.Id; }

        internal static int Get(BaseObject value) { return value.Id; }

        internal static int Call(BaseObject value) { return value.Id; }

        internal static int GetClubId(BaseObject value) { return value.Id; }

        internal static int GetNationId(BaseObject value) { return value.Id; }

        internal static int GetValue(BaseObject value) { return value.Id; }
    }

    internal sealed class ClubTeamsReader
    {
        internal static ObservableList<Team> Invoke(AbstractClub club) { return club.Teams; }

        internal static ObservableList<Team> Get(AbstractClub club) { return club.Teams; }

        internal static ObservableList<Team> GetTeams(AbstractClub club) { return club.Teams; }
    }

    internal sealed class GroupSlot
    {
        internal static string GetMenuItemText(Shortlist shortlist) { return shortlist.Name; }
    }

    internal sealed class Holder59
    {
        internal static List<PageEntry> Invoke(RoleAssignment assignment) { return assignment.Attributes; }
    }

    /// <summary>The blue component of a colour (after red and green in ColorConversions).</summary>
    internal sealed class BrambleHolder
    {
        internal static byte Call(HsvColor color) { return color.SeatColourB; }
    }

    internal sealed class DualHolder135
    {
        internal static int Invoke(NumericSpinner spinner) { return spinner.Value; }

        internal static int GetValue(NumericSpinner spinner) { return spinner.Value; }

        internal static int Get(NumericSpinner spinner) { return spinner.Value; }
    }

    internal sealed class DefaultHolder17
    {
        internal static bool IsReady(IPageHost host) { return host.IsReady(); }

        internal static bool Call(IPageHost host) { return host.IsReady(); }
    }

    /// <summary>A staff member's potential ability (PA - CA is shown as the difference).</summary>
    internal sealed class Holder057
    {
        internal static byte Invoke(Staff staff) { return (byte)staff.PotentialAbility; }

        internal static byte Get(Staff staff) { return (byte)staff.PotentialAbility; }
    }

    /// <summary>A staff member's current ability.</summary>
    internal sealed class InstanceHolder005
    {
        internal static byte Invoke(Staff staff) { return (byte)staff.CurrentAbility; }

        internal static byte Get(Staff staff) { return (byte)staff.CurrentAbility; }
    }

    internal sealed class ClubStatusReader
    {
        internal static ClubStatus Get(Club club) { return club.Status; }
    }

    internal sealed class DefaultValueHolder007
    {
        internal static ClubStatus Call(ref KeyValuePair<ClubStatus, string> entry) { return entry.Key; }

        internal static ClubStatus Read(ref KeyValuePair<ClubStatus, string> entry) { return entry.Key; }
    }

    internal sealed class InstanceHolder099
    {
        internal static char Call(ref KeyValuePair<LoadContext, char> pair) { return pair.Value; }

        internal static char GetFirstChar(ref KeyValuePair<LoadContext, char> pair) { return pair.Value; }
    }

    internal sealed class HolderType001
    {
        internal static BonusAndClauseType Get(BonusAndClause bonus) { return bonus.Type; }
    }

    internal sealed class Holder016
    {
        internal static Season GetCurrent(ref List<Season>.Enumerator enumerator) { return enumerator.Current; }
    }

    internal sealed class Holder019
    {
        internal static List<Retire>.Enumerator Invoke(List<Retire> retirements) { return retirements.GetEnumerator(); }
    }

    internal sealed class RetireEnumeratorMover
    {
        internal static bool Call(ref List<Retire>.Enumerator enumerator) { return enumerator.MoveNext(); }
    }

    internal sealed class InstanceHolder012
    {
        internal static IEnumerator<NationalTeam> GetEnumerator(IEnumerable<NationalTeam> teams) { return teams.GetEnumerator(); }
    }

    internal sealed class InstanceHolder036
    {
        internal static Nation Invoke(List<Nation> nations, System.Predicate<Nation> match) { return nations.Find(match); }
    }

    internal sealed class InstanceHolder078
    {
        internal static bool Invoke(List<Nation> nations, System.Predicate<Nation> match) { return nations.Exists(match); }
    }

    internal sealed class Holder29
    {
        internal static void Invoke(List<Staff> staff, System.Action<Staff> action) { staff.ForEach(action); }
    }

    /// <summary>Whether an address is set: true when it is not the given empty address.</summary>
    internal sealed class ElementEquality
    {
        internal static bool IsSameElement(LoadContext context, object other) { return !context.Equals(other); }
    }

    /// <summary>Translations are not in the repository: the default text given, else the key.</summary>
    internal sealed class ConvertHelper
    {
        internal static string GetStringDataFromLocalizationFile(string file, string key, string defaultText)
        {
            return string.IsNullOrEmpty(defaultText) ? key : defaultText;
        }
    }

    /// <summary>Translations are not in the repository: the default display text is the text itself.</summary>
    internal sealed class BubbleSlot
    {
        internal static string ToDisplayText(string text) { return text; }
    }

    /// <summary>The technical attribute of a player that the scout filter names Defending.</summary>
    internal sealed class DefendingReader
    {
        internal static sbyte Invoke(TechnicalAttributes attributes) { return (sbyte)attributes.Defending; }
    }

    internal sealed class AttributeReaderD
    {
        internal static sbyte Get(TechnicalAttributes attributes) { return (sbyte)attributes.Defending; }
    }

    internal sealed class HeadingReader
    {
        internal static sbyte Invoke(TechnicalAttributes attributes) { return (sbyte)attributes.Heading; }
    }

    internal sealed class AttributeReaderE
    {
        internal static sbyte Get(TechnicalAttributes attributes) { return (sbyte)attributes.Heading; }
    }

    internal sealed class InstanceHolder039
    {
        internal static sbyte Get(TechnicalAttributes attributes) { return (sbyte)attributes.Shooting; }

        internal static sbyte Invoke(TechnicalAttributes attributes) { return (sbyte)attributes.Shooting; }
    }

    internal sealed class BlendSlot
    {
        internal static sbyte Get(TechnicalAttributes attributes) { return (sbyte)attributes.Stamina; }

        internal static sbyte Invoke(TechnicalAttributes attributes) { return (sbyte)attributes.Stamina; }
    }

    /// <summary>Position ratings read for the position board and the role filter.</summary>
    internal sealed class CardHolder
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.GK; }
    }

    internal sealed class DCPositionReader
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.DC; }
    }

    internal sealed class FranchiseHolder
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.DL; }
    }

    internal sealed class MCPositionReader
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.MC; }
    }

    internal sealed class AMPositionReader
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.AM; }
    }

    internal sealed class InstanceHolder1032
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.AML; }
    }

    internal sealed class HolderType022
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.AMR; }
    }
}
