using System.Windows.Threading;

namespace App.Views
{
    internal sealed class SharedHolder101
    {
        internal static Dispatcher Invoke(DispatcherObject a0)
        {
            return a0.Dispatcher;
        }

        internal static Dispatcher Call(DispatcherObject a0)
        {
            return a0.Dispatcher;
        }
    }

    internal sealed class SharedHolder13
    {
        internal static bool Call(string a0, string a1)
        {
            // The comparison is ordinal and case-sensitive, and two nulls are equal.
            return a0 == a1;
        }
    }

    internal sealed class SharedHolder20
    {
        internal static bool Call(char a0)
        {
            // True for any Unicode decimal digit, not only '0' to '9'.
            return char.IsDigit(a0);
        }
    }
}
