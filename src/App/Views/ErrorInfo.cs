namespace App.Views
{
    using System;

    /// <summary>
    /// The outcome of a message dialog: whether the user accepted it and whether it is not to be
    /// asked again.
    /// </summary>
    internal sealed class ErrorInfo
    {
        internal bool Accept { get; set; }

        internal bool DoNotAskAgain { get; set; }

        internal void Log(Logger category, Exception exception)
        {
            category.Error(exception);
        }
    }
}
