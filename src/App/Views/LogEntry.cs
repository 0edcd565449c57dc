namespace App.Views
{
    /// <summary>
    /// The outcome of an ErrorLogger message, read under the names its callers use. It reads the
    /// ErrorInfo the dialog fills, so it shows the user's choice once the dialog has run.
    /// </summary>
    internal sealed class LogEntry
    {
        private readonly ErrorInfo info;

        private LogEntry(ErrorInfo info)
        {
            this.info = info;
        }

        internal bool IsConfirmed
        {
            get { return info.Accept; }
        }

        internal bool Accepted
        {
            get { return info.Accept; }
        }

        internal bool DontAskAgain
        {
            get { return info.DoNotAskAgain; }
        }

        internal bool RememberChoice
        {
            get { return info.DoNotAskAgain; }
        }

        internal bool Confirm()
        {
            return info.Accept;
        }

        public static implicit operator LogEntry(ErrorInfo info)
        {
            return info == null ? null : new LogEntry(info);
        }
    }
}
