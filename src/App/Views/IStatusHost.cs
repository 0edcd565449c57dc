namespace App.Views
{
    /// <summary>
    /// A window that a licence or update check reports back to (ActivationWindow, SettingsWindow,
    /// MainWindow4). The callers use it only to pass the window along.
    /// </summary>
    internal interface IStatusHost
    {
    }
}
