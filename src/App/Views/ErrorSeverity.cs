namespace App.Views
{
    /// <summary>
    /// The buttons a message from ErrorLogger offers, member for member as RequestKind, plus Error,
    /// the level of a log entry written by ErrorLogger.AddErrorLog.
    /// </summary>
    internal enum ErrorSeverity
    {
        Ok,
        OkCancel,
        Yes,
        YesNo,
        Accept,
        Error
    }
}
