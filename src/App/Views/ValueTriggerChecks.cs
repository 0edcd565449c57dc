using System;
using System.Globalization;

namespace App.Views
{

    /// <summary>A whole number as a double.</summary>
    internal sealed class IntToDouble
    {
        internal static double Invoke(int number) { return number; }
    }
}
