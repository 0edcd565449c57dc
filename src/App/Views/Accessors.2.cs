using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>String equality (all three aliases compare two texts).</summary>
    internal sealed class StateSlot052
    {
        internal static bool Call(string a0, string a1)
        {
            return string.Equals(a0, a1);
        }

        internal static bool Check(string a0, string a1)
        {
            return string.Equals(a0, a1);
        }

        internal static bool Compare(string a0, string a1)
        {
            return string.Equals(a0, a1);
        }
    }

    /// <summary>Sets the spinner's value (the arrow keys step it).</summary>
    internal sealed class StateSlot133
    {
        internal static void Invoke(NumericSpinner a0, int a1)
        {
            a0.Value = a1;
        }
    }

    /// <summary>The contract's end date (the filters compare it with the game date).</summary>
    internal sealed class StaticHolder022
    {
        internal static DateTime Invoke(Contract a0)
        {
            return a0.EndDate;
        }
    }
}
