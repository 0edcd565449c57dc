using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The club a team belongs to.</summary>
    internal sealed class InstanceHolder1111
    {
        internal static Club Invoke(Team team) { return team.Club; }

        internal static Club Get(Team team) { return team.Club; }

        internal static Club cefe06c18297b69e4778931c3a18900a9(Team team) { return team.Club; }
    }

    /// <summary>The name a person is shown and searched by.</summary>
    internal sealed class InstanceHolder1134
    {
        internal static string Invoke(Person person) { return person.Name; }

        internal static string Get(Person person) { return person.Name; }
    }

    internal sealed class InstanceHolder116
    {
        internal static StaffMentalAttributes Invoke(Staff staff) { return staff.StaffMentalAttributes; }
    }

    internal sealed class InstanceHolder131
    {
        internal static TechnicalAttributes Invoke(Player player) { return player.TechnicalAttributes; }

        internal static TechnicalAttributes Get(Player player) { return player.TechnicalAttributes; }

        internal static TechnicalAttributes GetValue(Player player) { return player.TechnicalAttributes; }
    }

    /// <summary>Rating on the right midfield position (compared with the role's MrCount).</summary>
    internal sealed class InstanceHolder183
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.MR; }
    }

    /// <summary>Rating on the defensive midfield position (compared with the role's DmcCount).</summary>
    internal sealed class SharedInstanceHolder007
    {
        internal static sbyte Invoke(Positions positions) { return (sbyte)positions.DM; }
    }

    internal sealed class InstanceHolder234
    {
        internal static Positions Invoke(Player player) { return player.Positions; }
    }

    /// <summary>The player's morale (read by SetMoraleRating against the MoraleStat limit).</summary>
    internal sealed class InstanceHolder342
    {
        internal static short Invoke(Player player) { return (short)player.Morale; }
    }

    /// <summary>Whether the user accepted the message or question.</summary>
    internal sealed class InstanceHolder33
    {
        internal static bool Invoke(ErrorInfo info) { return info.Accept; }

        internal static bool IsAccepted(ErrorInfo info) { return info.Accept; }

        internal static bool IsConfirmed(ErrorInfo info) { return info.Accept; }
    }

    internal sealed class InstanceHolder74
    {
        internal static string GetName(Agent agent) { return agent.Name; }

        internal static string Invoke(Agent agent) { return agent.Name; }
    }

    internal sealed class InstanceHolder722
    {
        internal static string GetName(Stadium stadium) { return stadium.Name; }
    }

    /// <summary>The green component (second of R, G, B handed on to build the colour).</summary>
    internal sealed class InstanceHolder772
    {
        internal static byte Call(HsvColor color) { return color.SeatColourG; }
    }

    internal sealed class InstanceHolder90
    {
        internal static int Invoke(Award award) { return award.Id; }
    }

    internal sealed class SharedInstanceHolder002
    {
        internal static int Invoke(MediaSource mediaSource) { return mediaSource.Id; }
    }

    internal sealed class InstanceHolder904
    {
        internal static CoachingAttributes Invoke(Staff staff) { return staff.CoachingAttributes; }
    }

    internal sealed class InstanceHolder924
    {
        internal static Stadium Get(Team team) { return team.Stadium; }

        internal static Stadium GetStadium(Team team) { return team.Stadium; }
    }

    internal sealed class InstanceHolder95
    {
        internal static string Call(LocalRegion region) { return region.Name; }

        internal static string GetName(LocalRegion region) { return region.Name; }

        internal static string GetValue(LocalRegion region) { return region.Name; }
    }

    internal sealed class InstanceHolder953
    {
        internal static ItemState Invoke(NumericSpinner spinner) { return spinner.IncrementType; }
    }

    /// <summary>The person's retirement entry; null when none is planned.</summary>
    internal sealed class InstanceHolder59
    {
        internal static Retire GetValue(Person person) { return person.Retire; }

        internal static Retire Invoke(Person person) { return person.Retire; }
    }

    internal sealed class KeyValueHolder
    {
        internal static JobType Apply(ref KeyValuePair<JobType, string> entry) { return entry.Key; }
    }

    internal sealed class TeamStatusKeyReader
    {
        internal static TeamStatus Read(ref KeyValuePair<TeamStatus, string> entry) { return entry.Key; }
    }

    /// <summary>A person's shown name (tab headers, labels, favourites).</summary>
    internal sealed class PersonNameReader
    {
        internal static string Get(Person person) { return person.Name; }

        internal static string Invoke(Person person) { return person.Name; }

        internal static string GetName(Person person) { return person.Name; }

        internal static string GetText(Person person) { return person.Name; }

        internal static string GetTitle(Person person) { return person.Name; }
    }

    /// <summary>The nation a club belongs to.</summary>
    internal sealed class ClubNationReader
    {
        internal static Nation Get(Club club) { return club.Nation; }

        internal static Nation Invoke(Club club) { return club.Nation; }
    }

    internal sealed class LocalRegionAccessor
    {
        internal static LocalRegion Call(City city) { return city.LocalRegion; }
    }

    internal sealed class MentalAttributesReader
    {
        internal static MentalAttributes Get(Player player) { return player.MentalAttributes; }

        internal static MentalAttributes GetValue(Player player) { return player.MentalAttributes; }

        internal static MentalAttributes Invoke(Player player) { return player.MentalAttributes; }
    }

    internal sealed class NameReader
    {
        internal static string Invoke(InternationalizedNameAttribute attribute) { return attribute.Name; }
    }

    internal sealed class NationAccessor
    {
        internal static Nation GetValue(LocalRegion region) { return region.Nation; }
    }

    internal sealed class OfficialNameReader
    {
        internal static string GetName(Official official) { return official.Name; }
    }

    internal sealed class QuillHolder
    {
        internal static string GetName(Injury injury) { return injury.Name; }
    }

    /// <summary>The staff member's date of birth.</summary>
    internal sealed class QueueSlot
    {
        internal static System.DateTime Invoke(Staff staff) { return staff.DateOfBirth; }
    }

    internal sealed class QualificationHolder
    {
        internal static CoachingQualificationsEnum Invoke(Staff staff) { return staff.Qualifications; }
    }

    internal sealed class ClubIdReader
    {
        internal static int GetClubId(AbstractClub club) { return club.Id; }
    }

    internal sealed class SecondaryColorHolder
    {
        internal static HsvColor Invoke(League league) { return league.SecondaryColor; }
    }

    internal sealed class SharedInstanceHolder012
    {
        internal static List<Player> Invoke(Shortlist shortlist) { return shortlist.Players; }
    }

    internal sealed class SharedInstanceHolder014
    {
        internal static string GetName(Award award) { return award.Name; }
    }

    internal sealed class SharedInstanceHolder60
    {
        internal static string GetName(MediaSource mediaSource) { return mediaSource.Name; }
    }

    /// <summary>The job type of a contract (compared with the filter's job entry).</summary>
    internal sealed class SharedInstanceHolder04
    {
        internal static JobType Invoke(Contract contract) { return (JobType)contract.JobType; }
    }

    internal sealed class SharedInstanceHolder105
    {
        internal static DatabaseStatus Invoke(DataStore dataStore) { return dataStore.Status; }
    }

    /// <summary>A person's nationality.</summary>
    internal sealed class SharedInstanceHolder14
    {
        internal static Nation Invoke(Person person) { return person.Nation; }

        internal static Nation Get(Person person) { return person.Nation; }
    }

    /// <summary>The game context of the window hosting a page.</summary>
    internal sealed class InstanceHolder1214
    {
        internal static GameContext Call(IPageHost host) { return host.GameContext; }

        internal static GameContext Invoke(IPageHost host) { return host.GameContext; }

        internal static GameContext Get(IPageHost host) { return host.GameContext; }

        internal static GameContext cefe06c18297b69e4778931c3a18900a9(IPageHost host) { return host.GameContext; }

        internal static GameContext GetClubId(IPageHost host) { return host.GameContext; }

        internal static GameContext Apply(IPageHost host) { return host.GameContext; }

        internal static GameContext GetDataContext(IPageHost host) { return host.GameContext; }

        internal static GameContext GetGameSave(IPageHost host) { return host.GameContext; }

        internal static GameContext GetDatabase(IPageHost host) { return host.GameContext; }

        internal static GameContext GetSource(IPageHost host) { return host.GameContext; }

        internal static GameContext GetValue(IPageHost host) { return host.GameContext; }
    }
}
