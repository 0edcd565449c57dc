/*
 * Cast helpers for WPF controls: the StackPanel, TabControl and ToggleButton helpers use a direct
 * cast that throws InvalidCastException on a wrong type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace App.Views
{

    internal sealed class StackPanelCast
    {
        internal static StackPanel CastToStackPanel(object value) { return (StackPanel)value; }
    }

    internal sealed class TabControlExplicitCast
    {
        internal static TabControl ToTabControl(object value) { return (TabControl)value; }
    }

    internal sealed class TextBoxCasts
    {
        /// <summary>
        /// Uses as, so an object that is not a TextBox gives null instead of an exception.
        /// </summary>
        internal static TextBox AsTextBox(object value) { return value as TextBox; }
    }

    internal sealed class ToggleButtonCaster
    {
        internal static ToggleButton CastToToggleButton(object value) { return (ToggleButton)value; }
    }
}
