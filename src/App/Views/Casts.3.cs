/*
 * Cast an object to Label or ListBox; null passes through, while a wrong type throws
 * InvalidCastException.
 */
using System.Windows.Controls;

namespace App.Views
{
    internal sealed class LabelCast
    {
        internal static Label ToLabel(object a0)
        {
            return (Label)a0;
        }
    }

    internal sealed class ListBoxCast
    {
        internal static ListBox ToListBox(object a0)
        {
            return (ListBox)a0;
        }
    }
}
