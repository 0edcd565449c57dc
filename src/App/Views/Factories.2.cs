using System.Windows.Controls;

namespace App.Views
{
    internal sealed class StringArrayFactory
    {
        /// <summary>
        /// Every element starts null.
        /// </summary>
        internal static string[] NewStringArray(int length) { return new string[length]; }
    }

    internal sealed class TabControlFactory
    {
        /// <summary>
        /// Each call returns a new, empty TabControl.
        /// </summary>
        internal static TabControl Create() { return new TabControl(); }
        internal static TabControl CreateTabControl() { return new TabControl(); }
    }
}
