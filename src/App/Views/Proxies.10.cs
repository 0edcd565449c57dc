using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{
    // The player filter's contract rules (PlayerFilterWindow.Handlers, TeamStatusFilter). The three
    // coded tests (unassigned, on leave, on contract) compare the contract's type with their codes.
    // The placement tests read the contract's State (Contract.3.cs).
    internal sealed class LeagueRuleHolder
    {
        internal static int Invoke(Contract a0)
        {
            return a0.ContractType;
        }
    }

    internal sealed class PlayerStateHolder
    {
        internal static ContractState Invoke(Contract a0)
        {
            return a0.State;
        }
    }

    internal sealed class TeamStatusReader
    {
        internal static TeamStatus Get(Contract a0)
        {
            return a0.TeamStatus;
        }
    }

    /// <summary>
    /// The number of the player's contract bonuses and clauses (the clause filter's count range); a
    /// player without a contract has none.
    /// </summary>
    internal sealed class StaticHolder056
    {
        internal static int Invoke(Player a0)
        {
            return a0.Contract == null ? 0 : a0.Contract.BonusesAndClauses.Count;
        }
    }

    /// <summary>Whether the player has a contract to start later (the filter's eligibility test).</summary>
    internal sealed class SharedInstanceHolder76
    {
        internal static bool Invoke(Player a0)
        {
            return a0.HasFutureContract;
        }
    }

    // Whether the person is at a club (the staff and player filters' test beside the contract flag):
    // a staff member with a job at a club, a player with a club.
    internal sealed class StaffChecks
    {
        internal static bool Invoke(Staff a0)
        {
            return a0.HasClubJob;
        }

        internal static bool Invoke(Player a0)
        {
            return a0.Club != null;
        }
    }

    // The WonderKidsFinder entry (Proxies.9.cs holds the alert's own two). The message goes
    // under "Title", the name the list views read it by (InstanceHolder813); the link is the alert's
    // event id.
    internal sealed class MessageWriter
    {
        internal static void Call(EntryType a0, string a1)
        {
            a0.Set("Title", a1);
        }
    }

    internal sealed class LinkWriter
    {
        internal static void Call(EntryType a0, long a1)
        {
            a0.Set("Link", a1);
        }
    }

    /// <summary>The player ids a shortlist entry carries (as IdListWriter stores them).</summary>
    internal sealed class SharedHolder119
    {
        internal static List<int> Invoke(EntryType a0)
        {
            return (List<int>)a0.Get("ids");
        }
    }

    /// <summary>The address of the team the player plays for.</summary>
    internal sealed class PlayerTeamAddress
    {
        internal static LoadContext Invoke(Player a0)
        {
            return a0.TeamPointer;
        }
    }

    /// <summary>The number of the city's region (the region box's index).</summary>
    internal sealed class SageHolder
    {
        internal static int Call(City a0)
        {
            return a0.RegionNumber;
        }
    }

    internal sealed class SharedInstanceHolder127
    {
        internal static void Call(City a0, Weather a1)
        {
            a0.Weather = a1;
        }
    }

    /// <summary>The season's number: the weather page's mode and its tab header.</summary>
    internal sealed class SeasonValueReader
    {
        internal static int GetValue(Season a0)
        {
            return a0.Number;
        }
    }

    // Staff attribute groups the editors bind: the two chairman blocks bind the same four paths
    // (ChairmanAttributes, whose fields the staff filters read; StaffChairmanAttributes has four too),
    // the three-box block the reputation, and the manager's seven-box block his personal attributes.
    internal sealed class SectionHolder
    {
        internal static ChairmanAttributes Invoke(Staff a0)
        {
            return a0.ChairmanAttributes;
        }
    }

    internal sealed class StaffSectionHolder
    {
        internal static ChairmanAttributes Invoke(Staff a0)
        {
            return a0.ChairmanAttributes;
        }
    }

    internal sealed class ReputationReader
    {
        internal static PersonReputation Invoke(Staff a0)
        {
            return a0.PersonReputation;
        }
    }

    internal sealed class SharedInstanceHolder100
    {
        internal static PersonPersonality Invoke(Gamer a0)
        {
            return a0.PersonalAttributes;
        }
    }

    /// <summary>The staff member's role at the club (the club-side partner of Holder014).</summary>
    internal sealed class SharedInstanceHolder10
    {
        internal static string Get(Staff a0)
        {
            return a0.ClubRole;
        }

        internal static string Invoke(Staff a0)
        {
            return a0.ClubRole;
        }
    }

    /// <summary>The team's competition info, whose league and opponent the club page opens.</summary>
    internal sealed class SharedInstanceHolder104
    {
        internal static TeamCompetitionInfo GetCompetitionInfo(Team a0)
        {
            return a0.CompetitionInfo;
        }
    }

    internal sealed class Slot46
    {
        internal static League GetLeague(TeamCompetitionInfo a0)
        {
            return a0.League;
        }
    }

    /// <summary>The language spoken at a picker's address, in the given game.</summary>
    internal sealed class SharedInstanceHolder106
    {
        internal static LanguageSpoken Create(LoadContext a0, object a1)
        {
            return a0.GetObject<LanguageSpoken>(a1);
        }
    }

    /// <summary>The attribute a layout item shows.</summary>
    internal sealed class SharedInstanceHolder110
    {
        internal static void Invoke(userAttributeItem a0, AttrbiuteItem a1)
        {
            a0.Item = a1;
        }
    }

    /// <summary>
    /// Lays out an item of the grid just shown: a collapsed grid's items are not measured, so their
    /// size and place are brought up to date when the grid is made visible.
    /// </summary>
    internal sealed class SingletonHolder036
    {
        internal static void Invoke(userAttributeItem a0)
        {
            a0.UpdateLayout();
        }
    }

    /// <summary>The age written with a retirement (the person's age, or the stored one).</summary>
    internal sealed class SharedInstanceHolder124
    {
        internal static void Invoke(Retire a0, int a1)
        {
            a0.Age = a1;
        }
    }

    // The update run (RunPrimaryAction): the message names the newest version the last check found,
    // the open page is saved to the game before the updater starts, and the window closes once it
    // has started.
    internal sealed class SharedHolder16
    {
        internal static string Call()
        {
            return Assets.SeasonStart.LastCheckedVersion;
        }
    }

    internal sealed class SharedHolder14
    {
        internal static void Call(MainWindow a0)
        {
            a0.Save();
        }
    }

    internal sealed class StateSlot080
    {
        internal static void Call(MainWindow a0)
        {
            a0.Close();
        }
    }

    // The data-update worker's first check: the window's game, as the full game context, and the
    // database status of that game.
    internal sealed class SingletonHolder05
    {
        internal static GameContext2 Invoke(GameContext a0)
        {
            return (GameContext2)a0;
        }
    }

    internal sealed class GameContextCast
    {
        internal static GameContext Invoke(object a0)
        {
            return (GameContext)a0;
        }
    }

    /// <summary>The idle time after which the data-update worker stops (the window's setting).</summary>
    internal sealed class SingletonHolder1043
    {
        internal static int Call(MainWindow a0)
        {
            return a0.IdleTimeout;
        }
    }

    // The backup path (MainWindow.UpdateTitle): the window's game, the year of its current date, and
    // the culture's name as the folder.
    internal sealed class StateSlot093
    {
        internal static GameContext Call(MainWindow a0)
        {
            return a0.GameContext;
        }
    }

    internal sealed class SingletonHolder53
    {
        internal static int Invoke(GameContext a0)
        {
            return a0.CurrentDate.Year;
        }
    }

    internal sealed class StateSlot027
    {
        internal static string Invoke(CultureInfo a0)
        {
            return a0.Name;
        }
    }

    /// <summary>A person's state as a number (whatever numeric or enum type it has).</summary>
    internal sealed class StateSlot092
    {
        internal static int GetValue(object a0)
        {
            return Convert.ToInt32(a0, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The text shown for a value (the nation tab's first button).</summary>
    internal sealed class StaticHolder0422
    {
        internal static string Invoke(object a0)
        {
            return Convert.ToString(a0, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// The gate before a page's freeze action: false unless the host has a game ready; else the
    /// host saves the open page to the game first. The nation and club update flags the callers pass
    /// are not read.
    /// </summary>
    internal sealed class TradeHolder
    {
        internal static bool Current(EditorControlBase a0, bool a1, bool a2)
        {
            IPageHost host = a0.MainWindow;
            if (host == null || !host.IsReady())
                return false;
            host.Save();
            return true;
        }
    }

    /// <summary>Whether a property type is generic (lists, nullables); CollectProperties sorts properties by it when it filters types.</summary>
    internal sealed class TypeFlagCheck
    {
        internal static bool Invoke(Type a0)
        {
            return a0.IsGenericType;
        }
    }
}
