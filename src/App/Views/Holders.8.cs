using System;
using System.Collections.Generic;
using System.Reflection;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Values an EntryType carries under a name. The bool is the "positive" flag ConditionSet sets on its
    // entries; the date and the id list are stored under the names of what they hold.
    internal sealed class FlagWriter
    {
        internal static void Call(EntryType a0, bool a1)
        {
            a0.Set("positive", a1);
        }
    }

    internal sealed class ClipSlot
    {
        internal static void Call(EntryType a0, DateTime a1)
        {
            a0.Set("date", a1);
        }
    }

    internal sealed class IdListWriter
    {
        internal static void Call(EntryType a0, List<int> a1)
        {
            a0.Set("ids", a1);
        }
    }

    /// <summary>The day of a date, without its time of day (the retirement date shown in its box).</summary>
    internal sealed class Holder071
    {
        internal static DateTime Call(ref DateTime a0)
        {
            return a0.Date;
        }
    }

    /// <summary>The elapsed refresh interval in seconds.</summary>
    internal sealed class DefaultValueHolder017
    {
        internal static double Call(ref TimeSpan a0)
        {
            return a0.TotalSeconds;
        }
    }

    internal sealed class HolderType030
    {
        internal static int Invoke(List<PlayerClause> a0)
        {
            return a0.Count;
        }
    }

    /// <summary>Whether the property can be read (StateSlot011, tested beside it, is the write side).</summary>
    internal sealed class Holder06
    {
        internal static bool Invoke(PropertyInfo a0)
        {
            return a0.CanRead;
        }
    }
}
