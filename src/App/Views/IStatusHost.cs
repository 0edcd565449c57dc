namespace App.Views
{
    /// <summary>
    /// A window that a licence or update check reports back to (ActivationWindow, SettingsWindow,
    /// MainWindow4).
    /// </summary>
    internal interface IStatusHost
    {
        /// <summary>Shows the check's result in the window; called from the check's worker thread.</summary>
        void SetStatus(string status);
    }
}
