using System.Windows;

namespace App.Views
{
    /// <summary>
    /// The loaded game a page works in: the data context of the window that hosts it (the main
    /// window's, an overlay window's), whatever data context the page gives itself.
    /// </summary>
    internal sealed class ObjectAccessor
    {
        internal static object Call(FrameworkElement a0)
        {
            return Window.GetWindow(a0).DataContext;
        }

        /// <summary>The loaded game, which is also the host view of its lists.</summary>
        internal static object GetHost(FrameworkElement a0)
        {
            return Window.GetWindow(a0).DataContext;
        }

        internal static object Invoke(FrameworkElement a0)
        {
            return Window.GetWindow(a0).DataContext;
        }

        internal static object GetContext(FrameworkElement a0)
        {
            return Window.GetWindow(a0).DataContext;
        }

        internal static object Get(FrameworkElement a0)
        {
            return Window.GetWindow(a0).DataContext;
        }

        internal static object GetValue(FrameworkElement a0)
        {
            return Window.GetWindow(a0).DataContext;
        }
    }
}
