using System;
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Scouting;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{
    /// <summary>The event type of a WonderKidsFinder entry, under the name ConditionSet's entries use.</summary>
    internal sealed class StateSlot023
    {
        internal static void Call(EntryType a0, object a1)
        {
            a0.Set("Type", a1);
        }
    }

    // The nation setup page: the nation's generated-players settings and their eight lists, read
    // from NationGeneratedPlayers.PlayerOne..PlayerEight (added in NationGeneratedPlayers.2.cs in
    // the order of the page's boxes, PlayerOneComboBox..PlayerEightComboBox).
    internal sealed class Slot75
    {
        internal static NationGeneratedPlayers Invoke(Nation a0)
        {
            return a0.GeneratedPlayers;
        }
    }

    internal sealed class SingletonHolder32
    {
        internal static byte Invoke(NationGeneratedPlayers a0)
        {
            return a0.PlayerOne;
        }
    }

    internal sealed class SingletonHolder086
    {
        internal static byte Invoke(NationGeneratedPlayers a0)
        {
            return a0.PlayerTwo;
        }
    }

    internal sealed class SlotHolder116
    {
        internal static byte Invoke(NationGeneratedPlayers a0)
        {
            return a0.PlayerFour;
        }
    }

    internal sealed class Slot08
    {
        internal static byte Invoke(NationGeneratedPlayers a0)
        {
            return a0.PlayerFive;
        }
    }

    /// <summary>The league's main colour: the tab's background (SecondaryColorHolder gives its text colour).</summary>
    internal sealed class Slot10
    {
        internal static HsvColor Invoke(League a0)
        {
            return a0.PrimaryColor;
        }
    }

    /// <summary>The league's prize money per stage, which the prize money page lists.</summary>
    internal sealed class StateSlot033
    {
        internal static List<CompetitionStagePrizeMoneyItem> Apply(League a0)
        {
            return a0.PrizeMoney;
        }
    }

    /// <summary>The attribute a stored layout position holds, given to the item placed there.</summary>
    internal sealed class Slot67
    {
        internal static AttrbiuteItem Invoke(ItemPosition a0)
        {
            return a0.AttributeInfo;
        }
    }

    // The nation tab's second button: the national side's manager, shown by name and opened from
    // the button's tag (as the player tabs show and open the club).
    internal sealed class Slot54
    {
        internal static Staff Invoke(NationalTeam a0)
        {
            return a0.Manager;
        }
    }

    internal sealed class StateSlot145
    {
        internal static string Invoke(Staff a0)
        {
            return a0.Name;
        }
    }

    /// <summary>The loaded game (the shortlist's players are looked up in it).</summary>
    internal sealed class SingletonHolder014
    {
        internal static GameContext Call()
        {
            return Context.CurrentGame;
        }
    }

    /// <summary>A new, empty list of name and id pairs.</summary>
    internal sealed class SingletonHolder010
    {
        internal static List<KeyValuePair<string, int>> GetPairs()
        {
            return new List<KeyValuePair<string, int>>();
        }
    }

    /// <summary>The region's language, shown on and opened from the language link.</summary>
    internal sealed class SingletonHolder026
    {
        internal static Language GetValue(LocalRegion a0)
        {
            return a0.Language;
        }
    }

    /// <summary>The retirement's announced date (RetireDateSetter sets the retirement date beside it).</summary>
    internal sealed class SingletonHolder013
    {
        internal static void Invoke(Retire a0, DateTime a1)
        {
            a0.AnnouncedDate = a1;
        }
    }

    // The club range filter's first numbered pass reads Reputation, the first of Club's int fields
    // (Division, Squad and Games are the next passes: ClubValueReader2, InstanceHolder1212,
    // ClubValueReader4).
    internal sealed class SingletonHolder21
    {
        internal static int Get(object a0)
        {
            return ((Club)a0).Reputation;
        }
    }

    /// <summary>The player's rating, whose fitness and morale ranges the filter tests.</summary>
    internal sealed class SlotHolder69
    {
        internal static PlayerRating Invoke(Player a0)
        {
            return a0.Rating;
        }
    }

    /// <summary>The team at an address, in the given game.</summary>
    internal sealed class TeamLookup
    {
        internal static Team Get(LoadContext context, object source)
        {
            return context.GetObject<Team>(source);
        }
    }

    /// <summary>The tendency's kind: the key its list selects.</summary>
    internal sealed class StaticHolder108
    {
        internal static byte Get(Tendency a0)
        {
            return a0.Type;
        }
    }

    /// <summary>The comparison's state, until Load makes a new one.</summary>
    internal sealed class SingletonHolder472
    {
        internal static AssignmentState Value;
    }

    // The staff comparison: the nation block shows when the staff member has a national side; the
    // club block's role is the club-side partner of Holder014's NationalTeamRole.
    internal sealed class SharedSlot09
    {
        internal static bool Invoke(Staff a0)
        {
            return a0.NationalTeam != null;
        }
    }

    internal sealed class ValeHolder
    {
        internal static string Invoke(Staff a0)
        {
            return a0.ClubRole;
        }
    }

    /// <summary>Whether a role duty's attribute is a key one (coloured with the key brushes).</summary>
    internal sealed class StaticHolder0792
    {
        internal static bool Invoke(PageEntry a0)
        {
            return a0.IsKey;
        }
    }

    // The folder the attribute layouts are saved under: the program's base directory, as the other
    // files of the program find theirs (AppDomain.CurrentDomain.BaseDirectory); InstanceHolder672
    // takes the domain's BaseDirectory.
    internal sealed class SingletonHolder1352
    {
        internal static AppDomain Invoke()
        {
            return AppDomain.CurrentDomain;
        }
    }

    /// <summary>The program's command line, from which the updater's argument is cut (a Substring ending at an IndexOf).</summary>
    internal sealed class SingletonHolder032
    {
        internal static string Call()
        {
            return Environment.CommandLine;
        }
    }
}
