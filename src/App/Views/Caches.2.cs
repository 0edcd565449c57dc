using System.Collections;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed class EnumeratorGetter
    {
        internal static IEnumerator Invoke(IEnumerable items) { return items.GetEnumerator(); }
    }

    internal sealed class HeaderSetter
    {
        internal static void Invoke(HeaderedContentControl control, object header) { control.Header = header; }
        internal static void SetHeader(HeaderedContentControl control, object header) { control.Header = header; }
    }
}
