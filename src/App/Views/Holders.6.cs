using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace App.Views
{

    /// <summary>
    /// One static field, shared app-wide; null until assigned.
    /// </summary>
    internal sealed class StyleHolder
    {
        internal static Style Style;
    }

    /// <summary>
    /// One static field, shared app-wide; null until assigned.
    /// </summary>
    internal sealed class UriHolder
    {
        internal static Uri Address;
    }

    /// <summary>
    /// One static field, shared app-wide; null until assigned.
    /// </summary>
    internal sealed class VelvetHolder
    {
        internal static List<int> Ids;
    }
}
