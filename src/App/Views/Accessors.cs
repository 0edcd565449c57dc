using System.Windows;

namespace App.Views
{
    internal sealed class ObjectAccessor
    {
        internal static object Call(FrameworkElement a0)
        {
            return a0.DataContext;
        }

        /// <summary>The window that hosts the page (the main window, a HostView).</summary>
        internal static object GetHost(FrameworkElement a0)
        {
            return Window.GetWindow(a0);
        }

        internal static object Invoke(FrameworkElement a0)
        {
            return a0.DataContext;
        }

        internal static object GetContext(FrameworkElement a0)
        {
            return a0.DataContext;
        }

        internal static object c7b3d4b8209eb30b9e9eaccddd3480ffd(FrameworkElement a0)
        {
            return a0.DataContext;
        }

        internal static object Get(FrameworkElement a0)
        {
            return a0.DataContext;
        }

        internal static object GetValue(FrameworkElement a0)
        {
            return a0.DataContext;
        }
    }
}
