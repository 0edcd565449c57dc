using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // The contribution editor's club readers and writers: the numbered pair names no field, so the
    // first (CameraSlot/Holder130) is the contribution's first club field, PayingClub, and the second
    // (StateSlot053/SingletonHolder1162) its second, ReceivingClub, in declaration order.
    internal sealed class CameraSlot
    {
        internal static Club Get(WageContribution contribution) { return contribution.PayingClub; }
    }

    internal sealed class StateSlot053
    {
        internal static Club Get(WageContribution contribution) { return contribution.ReceivingClub; }
    }

    internal sealed class Holder130
    {
        internal static void Set(WageContribution contribution, Club club) { contribution.PayingClub = club; }
    }

    internal sealed class SingletonHolder1162
    {
        internal static void Set(WageContribution contribution, Club club) { contribution.ReceivingClub = club; }
    }

    /// <summary>The player a wage contribution is for.</summary>
    internal sealed class StaticHolder078
    {
        internal static Player Get(WageContribution contribution) { return contribution.Player; }
    }

    /// <summary>The date of a wage contribution.</summary>
    internal sealed class InstanceHolder372
    {
        internal static DateTime Get(WageContribution contribution) { return contribution.Date; }
    }
}
