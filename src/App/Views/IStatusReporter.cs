namespace App.Views
{
    /// <summary>
    /// What MainWindow's background version check reports to. The callers only store and pass it.
    /// </summary>
    internal interface IStatusReporter
    {
    }
}
