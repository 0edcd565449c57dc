namespace App.Views
{
    /// <summary>
    /// The buttons a message dialog offers.
    /// </summary>
    internal enum RequestKind
    {
        Ok,
        OkCancel,
        Yes,
        YesNo,
        Accept
    }
}
