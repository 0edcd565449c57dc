/*
 * Static slots for a menu item, a sequence and a PropertyInfo, plus a helper that returns a
 * Version's revision number, which is -1 when the version has none.
 */
using System.Collections;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed class MenuItemHolder
    {
        internal static MenuItem Item;
    }

    internal sealed class SequenceHolder
    {
        internal static IEnumerable Sequence;
    }

    internal sealed class NullPropertyHolder
    {
        internal static PropertyInfo Value;
    }

    internal sealed class RevisionHolder
    {
        internal static int Revision(System.Version a0)
        {
            return a0.Revision;
        }
    }
}
