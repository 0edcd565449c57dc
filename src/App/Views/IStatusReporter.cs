namespace App.Views
{
    /// <summary>
    /// What MainWindow's background version check reports to (the main window).
    /// </summary>
    internal interface IStatusReporter
    {
        /// <summary>Tells the user that a newer version is out; called from the check's worker thread.</summary>
        void ReportNewVersion(string message);
    }
}
