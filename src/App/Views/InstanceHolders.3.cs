using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed class InstanceHolder009
    {
        /// <summary>
        /// WebOperationContext.Current is null when the calling thread is not inside a WCF web
        /// operation.
        /// </summary>
        internal static WebOperationContext GetCurrent() { return WebOperationContext.Current; }
    }

    internal sealed class InstanceHolder028
    {
        internal static int Invoke(List<object> list) { return list.Count; }
    }

    internal sealed class InstanceHolder032
    {
        /// <summary>
        /// Returns -1 when value does not occur at or after startIndex. A startIndex equal to
        /// text.Length also gives -1, and a larger one throws ArgumentOutOfRangeException.
        /// </summary>
        internal static int Invoke(string text, char value, int startIndex) { return text.IndexOf(value, startIndex); }
    }

    internal sealed class InstanceHolder042
    {
        /// <summary>
        /// A null isChecked puts the button in its indeterminate state.
        /// </summary>
        internal static void Invoke(ToggleButton button, bool? isChecked) { button.IsChecked = isChecked; }

        /// <summary>
        /// Makes the same assignment as Invoke.
        /// </summary>
        internal static void Call(ToggleButton button, bool? isChecked) { button.IsChecked = isChecked; }
    }

    internal sealed class InstanceHolder049
    {
        internal static int Invoke(ICollection items) { return items.Count; }
    }

    internal sealed class InstanceHolder068
    {
        /// <summary>
        /// WPF coerces a Maximum below Minimum up to Minimum, and it coerces Value back inside the
        /// new range.
        /// </summary>
        internal static void Call(RangeBase range, double maximum) { range.Maximum = maximum; }
    }

    internal sealed class InstanceHolder0811
    {
        /// <summary>
        /// Shutdown must be called on the thread that created the Application object.
        /// </summary>
        internal static void Clear(Application application) { application.Shutdown(); }

        internal static void Invoke(Application application) { application.Shutdown(); }
    }

    internal sealed class InstanceHolder1003
    {
        internal static string Invoke(System.Reflection.MemberInfo member) { return member.Name; }
    }

    internal sealed class InstanceHolder1004
    {
        internal static bool HasItem(ItemCollection items, object item) { return items.Contains(item); }
    }

    internal sealed class InstanceHolder1073
    {
        /// <summary>
        /// Empty entries are kept, so "a,,b" split on ',' gives "a", "" and "b". A null or empty
        /// separators array splits on white space.
        /// </summary>
        internal static string[] Invoke(string text, char[] separators) { return text.Split(separators); }
    }
}
