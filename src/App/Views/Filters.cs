using System;
using System.Collections.Generic;

namespace App.Views
{
    internal sealed class ListFilter
    {
        internal static List<T> Apply<T>(List<T> a0, Predicate<T> a1)
        {
            // Returns a new list of the matches; the source list stays unchanged.
            return a0.FindAll(a1);
        }
    }
}
