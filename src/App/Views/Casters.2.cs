using System.Windows.Controls;

namespace App.Views
{
    internal sealed class ListViewCaster
    {
        internal static ListView CastToListView(object a0)
        {
            // A non-ListView throws InvalidCastException; null comes back as null.
            return (ListView)a0;
        }
    }
}
