using System;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Scouting;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{
    /// <summary>The team value of the club filter's rating range (IsRatingInRange).</summary>
    internal sealed class InstanceHolder1210
    {
        internal static int Invoke(Team a0)
        {
            return a0.Rating;
        }
    }

    // The club range filter's four numbered passes (IsClubRangeOne-Four) read Club's count fields in
    // declaration order after the named Reputation and Division: the third pass reads Squad.
    internal sealed class InstanceHolder1212
    {
        internal static int Get(object a0)
        {
            return ((Club)a0).Squad;
        }
    }

    /// <summary>The club's nation id, matched against the selected nation (IsNationNotMatching).</summary>
    internal sealed class InstanceHolder46
    {
        internal static byte Invoke(object a0)
        {
            return (byte)((Club)a0).Nation.Id;
        }
    }

    /// <summary>The club's wins (IsBelowLowerWinsBound).</summary>
    internal sealed class InstanceHolder792
    {
        internal static int Invoke(Club a0)
        {
            return a0.Win;
        }
    }

    /// <summary>The kit a KitAndColours entry is for: the key the kit list is ordered by.</summary>
    internal sealed class InstanceHolder21
    {
        internal static KitNumber Invoke(KitAndColours a0)
        {
            return a0.Kit;
        }
    }

    // Positional and player ratings: the primary branch of the range test reads the first rating
    // field of its class in declaration order (PlayerPositionalRating.Goalkeeper, PlayerRating.Current).
    internal sealed class InstanceHolder444
    {
        internal static int Invoke(PlayerPositionalRating a0)
        {
            return (int)a0.Goalkeeper;
        }
    }

    internal sealed class RatingAccessor
    {
        internal static int Invoke(PlayerRating a0)
        {
            return (int)a0.Current;
        }
    }

    /// <summary>The media source's name, the first part of the text its name filter matches.</summary>
    internal sealed class InstanceHolder54
    {
        internal static string Invoke(MediaSource a0)
        {
            return a0.Name;
        }
    }

    /// <summary>The media source's label (its title), the second part of the matched text.</summary>
    internal sealed class MediaSourceLabelAccessor
    {
        internal static string Invoke(MediaSource a0)
        {
            return a0.Title;
        }
    }

    /// <summary>Whole days of a span (the age and window tests compare day counts).</summary>
    internal sealed class SharedHolder27
    {
        internal static int Apply(ref TimeSpan a0)
        {
            return a0.Days;
        }

        internal static int Call(ref TimeSpan a0)
        {
            return a0.Days;
        }
    }

    /// <summary>A bonus or clause's value (the first of its int fields).</summary>
    internal sealed class SharedSlot51
    {
        internal static int Get(BonusAndClause a0)
        {
            return a0.Value;
        }
    }

    // Position slots named by their Role/Commands count: WblCount the left wing-back, FcCount the
    // forward centre, DcCount the central defender.
    internal sealed class SharedSlot97
    {
        internal static sbyte Invoke(Positions a0)
        {
            return (sbyte)a0.WBL;
        }
    }

    internal sealed class SharedSlot129
    {
        internal static sbyte Invoke(Positions a0)
        {
            return (sbyte)a0.FC;
        }
    }

    internal sealed class SharedSlot58
    {
        internal static void Invoke(Positions a0, sbyte a1)
        {
            a0.DC = a1;
        }
    }

    /// <summary>
    /// The first of the two LoadOptions flags set before loading; mapped in declaration order
    /// (Reattach, then LoadObjects for the second setter).
    /// </summary>
    internal sealed class SingletonHolder007
    {
        internal static void Invoke(LoadOptions a0, bool a1)
        {
            a0.Reattach = a1;
        }
    }

    /// <summary>A new currency (the New button).</summary>
    internal sealed class SharedHolder25
    {
        internal static Norvatec.Framework.Managers.Currency Call()
        {
            return new Norvatec.Framework.Managers.Currency();
        }
    }

    /// <summary>The scouting view of a player that positional ratings are computed from.</summary>
    internal sealed class ScoutDataReader
    {
        internal static PlayerStatic Read(Player a0)
        {
            return new PlayerStatic(a0);
        }
    }
}
