namespace App.Views
{
    using System;

    /// <summary>
    /// A long-running operation that ProgressWindow shows: it starts it (Execute), shows the text
    /// Initialized returns, and follows its progress through the events.
    /// </summary>
    internal interface IProgressOperation
    {
        event EventHandler ProgressIndeterminateChanged;

        event EventHandler ProgressChanged;

        event EventHandler TotalChanged;

        event EventHandler Complete;

        bool ProgressIndeterminate { get; }

        string CurrentText { get; }

        int Current { get; }

        int Total { get; }

        /// <summary>
        /// The status shown when the window opens.
        /// </summary>
        object Initialized();

        void Execute();
    }
}
