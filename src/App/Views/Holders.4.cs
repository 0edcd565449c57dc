using System.Collections;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed class MenuItemHolder
    {
        internal static MenuItem Item;
    }

    internal sealed class SequenceHolder
    {
        internal static IEnumerable Sequence;
    }

    internal sealed class NullPropertyHolder
    {
        internal static PropertyInfo Value;
    }

    internal sealed class MedicalHolder
    {
        /// <summary>
        /// Returns a0 minus a1, which is negative when a1 is later: 10:00 minus 09:30 gives 00:30.
        /// Kind is ignored.
        /// </summary>
        internal static System.TimeSpan Apply(ref System.DateTime a0, System.DateTime a1)
        {
            return a0.Subtract(a1);
        }

        internal static System.TimeSpan Call(ref System.DateTime a0, System.DateTime a1)
        {
            return a0.Subtract(a1);
        }
    }

    internal sealed class MatchHolder
    {
        internal static string Call(ref System.DateTime a0, string a1, System.IFormatProvider a2)
        {
            // a1 is the format and a2 the culture. A null a2 falls back to the current culture.
            return a0.ToString(a1, a2);
        }
    }

    internal sealed class OpalHolder
    {
        internal static double Height(ref Rect a0)
        {
            // Rect.Empty has a Height of negative infinity.
            return a0.Height;
        }
    }

    internal sealed class PrizeHolder
    {
        internal static void Call(RangeBase a0, int a1)
        {
            // WPF coerces the range, so raising Minimum above Value or Maximum lifts them up to
            // it.
            a0.Minimum = a1;
        }
    }

    internal sealed class OrchidHolder
    {
        internal static bool Call(System.Type a0, System.Type a1)
        {
            // Exact type match only, so a type compared with its base type or interface is
            // unequal.
            return a0 == a1;
        }
    }

    internal sealed class RevisionHolder
    {
        internal static int Revision(System.Version a0)
        {
            // This is -1 when the version was built with fewer than four parts, as with 1.2.3.
            return a0.Revision;
        }
    }
}
