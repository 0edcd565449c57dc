/*
 * Helpers that cast an object to Button or ComboBox; an object of another type throws
 * InvalidCastException.
 */
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{

    internal sealed class ButtonCaster
    {
        internal static Button CastToButton(object value) { return (Button)value; }
    }

    internal sealed class ComboBoxCaster
    {
        internal static ComboBox CastToComboBox(object value) { return (ComboBox)value; }
    }
}
