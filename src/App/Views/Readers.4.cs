using System;
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Display name of a nation (of a club, for the contract-club label).</summary>
    internal sealed class SingletonHolder852
    {
        internal static string Invoke(Nation nation) { return nation.Name; }

        internal static string Call(Nation nation) { return nation.Name; }

        internal static string Get(Nation nation) { return nation.Name; }

        internal static string GetName(Nation nation) { return nation.Name; }

        internal static string ResolveNationName(Nation nation) { return nation.Name; }

        /// <summary>
        /// Unlike the others in this class, this member takes a Club and returns the club's name,
        /// not a nation's.
        /// </summary>
        internal static string cefe06c18297b69e4778931c3a18900a9(Club club) { return club.Name; }
    }

    /// <summary>The club a contract is with.</summary>
    internal sealed class Slot34
    {
        internal static Club Invoke(Contract contract) { return contract.Club; }

        internal static Club Get(Contract contract) { return contract.Club; }

        internal static Club cefe06c18297b69e4778931c3a18900a9(Contract contract) { return contract.Club; }
    }

    internal sealed class StaticHolder0812
    {
        internal static CoachTacticalAttributes Invoke(Staff staff) { return staff.CoachTacticalAttributes; }
    }

    internal sealed class StateSlot029
    {
        internal static PersonalityAttributes Invoke(Person person) { return person.PersonalityAttributes; }

        internal static PersonalityAttributes Get(Person person) { return person.PersonalityAttributes; }

        internal static PersonalityAttributes GetValue(Person person) { return person.PersonalityAttributes; }
    }

    internal sealed class SharedSlot99
    {
        internal static PhysicalAttributes Get(Player player) { return player.PhysicalAttributes; }

        internal static PhysicalAttributes GetValue(Player player) { return player.PhysicalAttributes; }
    }

    internal sealed class SharedSlot65
    {
        internal static string GetName(City city) { return city.Name; }
    }

    internal sealed class StaticHolder091
    {
        internal static string Invoke(City city) { return city.Name; }
    }

    internal sealed class StaticHolder0322
    {
        internal static Nation Call(City city) { return city.Nation; }
    }

    internal sealed class WeatherAccessor
    {
        internal static Weather Call(City city) { return city.Weather; }
    }

    internal sealed class StaticHolder039
    {
        /// <summary>
        /// This member writes: it replaces the city's region. It is the only setter among these
        /// city accessors.
        /// </summary>
        internal static void Call(City city, LocalRegion region) { city.LocalRegion = region; }
    }

    internal sealed class StateSlot057
    {
        internal static string Call(Weather weather) { return weather.Name; }

        internal static string GetName(Weather weather) { return weather.Name; }
    }

    internal sealed class SlotHolder14
    {
        internal static string Invoke(Weather weather) { return weather.Name; }
    }

    internal sealed class WeatherIdAccessor
    {
        internal static int Invoke(Weather weather) { return weather.Id; }
    }

    internal sealed class StaticHolder0722
    {
        internal static List<Season> GetSeasons(Weather weather) { return weather.Seasons; }
    }

    internal sealed class StateSlot050
    {
        internal static string Invoke(Official official) { return official.Name; }
    }

    internal sealed class TeamsAccessor
    {
        internal static ObservableList<NationalTeam> Invoke(Nation nation) { return nation.Teams; }

        internal static ObservableList<NationalTeam> GetTeams(Nation nation) { return nation.Teams; }
    }

    internal sealed class Slot125
    {
        internal static Nation Invoke(League league) { return league.Nation; }
    }

    internal sealed class TaxRuleSlot
    {
        internal static List<TaxRule> Apply(Nation nation) { return nation.TaxRules; }
    }

    internal sealed class Slot39
    {
        internal static DateTime Invoke(Retire retire) { return retire.RetirementDate; }
    }

    /// <summary>Date of birth of a player or staff member.</summary>
    internal sealed class StaticHolder0272
    {
        /// <summary>
        /// Both members write: they overwrite the date of birth of any Person.
        /// </summary>
        internal static void Invoke(Person person, DateTime date) { person.DateOfBirth = date; }

        internal static void SetDateOfBirth(Person person, DateTime date) { person.DateOfBirth = date; }
    }

    /// <summary>The date a scheduled notification is due.</summary>
    internal sealed class StartDateReader
    {
        internal static DateTime Invoke(ScheduledNotification notification) { return notification.Date; }
    }
    /// <summary>
    /// Returns the same value as SharedInstanceHolder14.
    /// </summary>
    internal sealed class StaticHolder123
    {
        internal static Nation Invoke(Person person) { return person.Nation; }

        internal static Nation Get(Person person) { return person.Nation; }
    }

    internal sealed class StaticHolder1082
    {
        internal static string Invoke(Staff staff) { return staff.LastName; }
    }

    internal sealed class SlotHolder21
    {
        internal static string Invoke(Staff staff) { return staff.CommonName; }
    }

    internal sealed class StaticHolder114
    {
        internal static PersonSex Invoke(Staff staff) { return staff.Sex; }
    }

    internal sealed class StaticHolder1182
    {
        internal static Agreement Invoke(NationAgreement agreement) { return agreement.Agreement; }
    }

    internal sealed class SlotHolder65
    {
        internal static KitNumber Invoke(KitAndColours kit) { return kit.Kit; }
    }
}
