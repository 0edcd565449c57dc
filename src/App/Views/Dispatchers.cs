using System;
using System.Collections.Generic;

namespace App.Views
{
    internal sealed class PlayerDispatcher
    {
        internal static void Invoke<T>(List<T> a0, Action<T> a1)
        {
            // Runs the action on every item, one after another, in list order.
            a0.ForEach(a1);
        }
    }
}
