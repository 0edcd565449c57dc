using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Page of the retirement tab (built only when the person has a retirement entry).</summary>
    internal sealed class InternalTypeHandleE
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(RetirementEditor).TypeHandle; }
    }

    /// <summary>Page of the history tabs (one type, told apart by the key paired with it).</summary>
    internal sealed class ObjectTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(ProgressHistoryWindow).TypeHandle; }
    }

    internal sealed class PlayerTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetPlayerTypeHandle() { return typeof(Player).TypeHandle; }
    }

    internal sealed class InternationalizedNameTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(InternationalizedNameAttribute).TypeHandle; }
    }
}
