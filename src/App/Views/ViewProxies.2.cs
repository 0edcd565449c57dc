using System;

namespace App.Views
{
    // WonderKidsFinder's alert state and the entry it posts. The early exits follow ConditionSet's
    // rule (a fired alert that is not recurrent reports nothing): the first flag is FiredOnce, its
    // partner SharedHolder022 IsRecurrent, and the state the description names is Subscribed. The
    // entry carries the names ConditionSet's entries carry: "evt" the alert, "Type" its event type.
    internal sealed class StaticHolder0592
    {
        internal static bool Invoke(WonderKidsFinder a0)
        {
            return a0.FiredOnce;
        }
    }

    internal sealed class StaticHolder0832
    {
        internal static bool Invoke(WonderKidsFinder a0)
        {
            return a0.Subscribed;
        }
    }

    internal sealed class SharedInstanceHolder91
    {
        internal static void Call(EntryType a0, WonderKidsFinder a1)
        {
            a0.Set("evt", a1);
        }
    }

    internal sealed class SharedSlot24
    {
        internal static object Invoke(WonderKidsFinder a0)
        {
            return (int)a0.EventType;
        }
    }

    /// <summary>The alert's event id, which LinkWriter links the entry to.</summary>
    internal sealed class SlotHolder10
    {
        internal static long Invoke(WonderKidsFinder a0)
        {
            return a0.EventID;
        }
    }

    /// <summary>The transfer date the view model shows (between the fee and the type).</summary>
    internal sealed class StateSlot039
    {
        internal static void Invoke(TransferViewModel a0, DateTime a1)
        {
            a0.Date = a1;
        }
    }

    // The main window's loaded flag (IsReady reads it): set before the loaded game is shown, and
    // cleared when the user has been idle, so RefreshUserLabels then empties the labels.
    internal sealed class WindowFlagHolder
    {
        internal static void Call(MainWindow a0, bool a1)
        {
            a0.gameLoaded = a1;
        }
    }
}
