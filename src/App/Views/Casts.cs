/*
 * Helpers that turn an object into a control: AsBorder and AsGrid use as and give null for other
 * types, while the check box and group box casts throw InvalidCastException.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace App.Views
{
    internal sealed class CastToBorder
    {
        internal static Border AsBorder(object value) { return value as Border; }
    }

    internal sealed class CastToGrid
    {
        internal static Grid AsGrid(object value) { return value as Grid; }
    }

    internal sealed class CheckBoxCast
    {
        internal static CheckBox CastToCheckBox(object value) { return (CheckBox)value; }
    }

    internal sealed class GroupBoxCast
    {
        internal static GroupBox CastToGroupBox(object value) { return (GroupBox)value; }
    }
}
