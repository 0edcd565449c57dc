namespace App.Views
{
    /// <summary>
    /// Shows the filter window: MainWindow keeps one filter window and opens it again only through
    /// InitializeWindow, so this is where it is shown.
    /// </summary>
    internal sealed class WindowHelper
    {
        internal static void Initialize(PlayerFilterWindow window) { window.Show(); }
    }
}
