using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views
{
    internal sealed class SharedInstanceHolder011
    {
        internal static void Invoke(GridViewColumn a0, object a1)
        {
            a0.Header = a1;
        }
    }

    internal sealed class SharedInstanceHolder17
    {
        internal static BindingExpressionBase Call(FrameworkElement a0, DependencyProperty a1, BindingBase a2)
        {
            // Replaces any binding already set on that property and returns the new expression.
            return a0.SetBinding(a1, a2);
        }

        internal static BindingExpressionBase Invoke(FrameworkElement a0, DependencyProperty a1, BindingBase a2)
        {
            return a0.SetBinding(a1, a2);
        }

        internal static BindingExpressionBase SetBinding(FrameworkElement a0, DependencyProperty a1, BindingBase a2)
        {
            return a0.SetBinding(a1, a2);
        }
    }

    internal sealed class SharedInstanceHolder36
    {
        internal static string Call(string[] a0)
        {
            // Null elements count as empty strings; a null array throws ArgumentNullException.
            return string.Concat(a0);
        }
    }

    internal sealed class SharedInstanceHolder80
    {
        internal static ItemCollection GetItems(ItemsControl a0)
        {
            // While ItemsSource is set, changing this collection throws InvalidOperationException.
            return a0.Items;
        }

        internal static ItemCollection ItemsOf(ItemsControl a0)
        {
            return a0.Items;
        }
    }
}
