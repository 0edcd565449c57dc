using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Norvatec.Framework.Scouting;

namespace App.Views
{
    // Person and staff stat slots (PlayerFilterWindow isStaffInRange1-18, CurrentClubMainView RecordStat01-12,
    // PlayerFilterWindow2 passes). Named passes use the field they name: slot 1 the age, slot 2 SetTransferValue
    // (Person.TransferValue), slot 3 the morale, 15-17 the coaching, scouting and medical ratings,
    // 18 ApplyFitnessRating. The staff-only slots no code names are mapped in order onto Staff's numeric
    // fields in declaration order, which the named ones already follow (CurrentAbility is slot 7,
    // PotentialAbility slot 8, CoachingRating to MedicalRating slots 15-17): slots 4-6 are ROLE,
    // Availability, Attributes; slots 10/11 (one getter), 12, 13, 14 are Arrivals, Consistency,
    // HitsTheBall, Determination.
    internal sealed class HolderType083
    {
        internal static byte Get(Person a0)
        {
            return (byte)a0.TransferValue;
        }

        internal static byte Invoke(Person a0)
        {
            return (byte)a0.TransferValue;
        }
    }

    internal sealed class BenchHolder
    {
        internal static short Get(Staff a0)
        {
            return (short)a0.ROLE;
        }

        internal static short Invoke(Staff a0)
        {
            return (short)a0.ROLE;
        }
    }

    internal sealed class InstanceHolder1010
    {
        internal static short Get(Staff a0)
        {
            return (short)a0.Availability;
        }

        internal static short Invoke(Staff a0)
        {
            return (short)a0.Availability;
        }
    }

    internal sealed class Holder0212
    {
        internal static void Invoke(Staff a0, short a1)
        {
            a0.Availability = a1;
        }
    }

    internal sealed class HolderType027
    {
        internal static void Invoke(Staff a0, byte a1)
        {
            a0.Arrivals = a1;
        }
    }

    internal sealed class InstanceHolder1142
    {
        internal static byte Get(Staff a0)
        {
            return (byte)a0.Consistency;
        }

        internal static byte Apply(Staff a0)
        {
            return (byte)a0.Consistency;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.Consistency;
        }
    }

    internal sealed class InstanceHolder056
    {
        internal static void Invoke(Staff a0, byte a1)
        {
            a0.HitsTheBall = a1;
        }
    }

    // Club range tests name their value (IsBelowLowerRatingBound, ...LossesBound, ...CapacityBound). The club
    // slider passes SetSlider02-09 are mapped in order onto Club's numeric fields in declaration order, as
    // SingletonHolder038 does: Reputation, Division, Attendance, Squad, Games, Win, Loss, Draw.
    internal sealed class FlintHolder
    {
        internal static int Invoke(Club a0)
        {
            return a0.Reputation;
        }
    }

    internal sealed class FerryHolder
    {
        internal static int Invoke(Club a0)
        {
            return a0.Loss;
        }
    }

    internal sealed class BannerHolder
    {
        internal static int Invoke(Club a0)
        {
            return a0.Capacity;
        }
    }

    internal sealed class InstanceHolder1023
    {
        internal static void Invoke(Club a0, byte a1)
        {
            a0.Reputation = a1;
        }
    }

    internal sealed class ElmHolder
    {
        internal static void Invoke(Club a0, byte a1)
        {
            a0.Squad = a1;
        }
    }

    internal sealed class InstanceHolder073
    {
        internal static void Invoke(Club a0, byte a1)
        {
            a0.Games = a1;
        }
    }

    internal sealed class InstanceHolder055
    {
        internal static void Invoke(Club a0, int a1)
        {
            a0.Loss = a1;
        }
    }

    /// <summary>The contract's age in whole years (AgeRangeFilter).</summary>
    internal sealed class AgeHolder
    {
        internal static int Invoke(Contract a0)
        {
            return a0.Age;
        }
    }

    /// <summary>The number of the contract's bonuses and clauses (BonusClauseFilter).</summary>
    internal sealed class BonusAndClauseCountReader
    {
        internal static int Get(Contract a0)
        {
            return a0.BonusesAndClauses.Count;
        }
    }

    /// <summary>Writes the contract's squad number (SetNumberFromClub).</summary>
    internal sealed class HolderType035
    {
        internal static void Invoke(Contract a0, int a1)
        {
            a0.SquadNumber = a1;
        }
    }

    /// <summary>The rating the secondary range test reads: the potential (the primary one reads the current).</summary>
    internal sealed class Holder034
    {
        internal static int Invoke(PlayerRating a0)
        {
            return (int)a0.Potential;
        }
    }

    internal sealed class Holder051
    {
        internal static string Invoke(Award a0)
        {
            return a0.Name;
        }
    }

    internal sealed class CurrencyCodeReader
    {
        internal static string Invoke(Currency a0)
        {
            return a0.Code;
        }
    }

    internal sealed class Holder1013
    {
        internal static string Invoke(Currency a0)
        {
            return a0.Name;
        }
    }

    /// <summary>The stadium's stands: only a stadium that has them gets the stands tab, tagged with their context.</summary>
    internal sealed class InstanceHolder1143
    {
        internal static StadiumDetails Get(Stadium a0)
        {
            return a0.Details;
        }
    }
}
