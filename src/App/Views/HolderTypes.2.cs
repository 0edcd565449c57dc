/*
 * A static slot for a Type array, and a helper that returns a Version's minor number.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{

    internal sealed class HolderType041
    {
        internal static Type[] Value;
    }

    internal sealed class HolderType099
    {
        internal static int Minor(Version version) { return version.Minor; }
    }
}
