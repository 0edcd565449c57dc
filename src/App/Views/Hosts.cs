using System.Windows;

namespace App.Views
{
    /// <summary>The main window that holds the element (Window.GetWindow).</summary>
    internal sealed class SingletonHolder028
    {
        /// <summary>
        /// Window.GetWindow gives null for an element in no window, and the cast passes that null
        /// through. A window of another type throws InvalidCastException. All nine methods behave
        /// the same way.
        /// </summary>
        internal static MainWindow Invoke(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }

        internal static MainWindow Call(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }

        internal static MainWindow Get(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }

        internal static MainWindow GetValue(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }

        internal static MainWindow GetOwner(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }

        internal static MainWindow GetHost(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }

        internal static MainWindow GetGame(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }

        internal static MainWindow GetWindow(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }

        internal static MainWindow c7b3d4b8209eb30b9e9eaccddd3480ffd(DependencyObject element) { return (MainWindow)Window.GetWindow(element); }
    }

    /// <summary>The page host (window) that owns a control.</summary>
    internal sealed class SlotHolder93
    {
        /// <summary>
        /// Same lookup as above: null when there is no window, and InvalidCastException when the
        /// window does not implement IPageHost.
        /// </summary>
        internal static IPageHost Invoke(DependencyObject element) { return (IPageHost)Window.GetWindow(element); }

        internal static IPageHost Get(DependencyObject element) { return (IPageHost)Window.GetWindow(element); }

        internal static IPageHost GetOwner(DependencyObject element) { return (IPageHost)Window.GetWindow(element); }
    }

    /// <summary>The game context of the main window.</summary>
    internal sealed class SlotHolder66
    {
        /// <summary>
        /// A null window throws here, and the lookups above return null for an element that is not
        /// in a window.
        /// </summary>
        internal static GameContext Call(MainWindow window) { return window.GameContext; }

        internal static GameContext Get(MainWindow window) { return window.GameContext; }

        internal static GameContext GetContext(MainWindow window) { return window.GameContext; }
    }
}
