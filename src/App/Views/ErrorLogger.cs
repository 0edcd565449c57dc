namespace App.Views
{
    using System;

    /// <summary>
    /// The program's message and log service. Startup registers the CallbackDispatcher; the Show
    /// members (and their other names) ask the user through it and return the dialog's outcome,
    /// the Log members write to the log categories of ErrorCategories.
    /// </summary>
    internal sealed class ErrorLogger
    {
        private static CallbackDispatcher dispatcher;

        /// <summary>
        /// Text set by SetContext; written with the next logged exception, then cleared.
        /// </summary>
        private static string context;

        internal static void Register(CallbackDispatcher callbackDispatcher)
        {
            dispatcher = callbackDispatcher;
        }

        // Asking the user: one message.

        internal static ErrorInfo Show(string message)
        {
            return dispatcher.Query(message);
        }

        internal static ErrorInfo ShowError(string message) { return Show(message); }

        internal static ErrorInfo Notify(string message) { return Show(message); }

        internal static ErrorInfo AskUser(string message) { return Show(message); }

        internal static ErrorInfo Create(string message) { return Show(message); }

        internal static ErrorInfo CreateEntry(string message) { return Show(message); }

        internal static ErrorInfo Report(string message) { return Show(message); }

        // Asking the user: caption, message and the text of the "do not ask again" box.

        internal static ErrorInfo ShowMessage(string caption, string message, string checkText)
        {
            return dispatcher.Execute(caption, message, checkText);
        }

        internal static ErrorInfo ShowError(string caption, string message, string checkText) { return ShowMessage(caption, message, checkText); }

        internal static ErrorInfo Report(string caption, string message, string checkText) { return ShowMessage(caption, message, checkText); }

        // Asking the user: caption, message and the buttons offered.

        internal static ErrorInfo Show(string caption, string message, RequestKind mode)
        {
            return dispatcher.Query(caption, message, mode);
        }

        internal static ErrorInfo ShowMessage(string caption, string message, RequestKind mode) { return Show(caption, message, mode); }

        internal static ErrorInfo Show(string caption, string message, ErrorSeverity mode) { return Show(caption, message, ToRequestKind(mode)); }

        internal static ErrorInfo CreateEntry(string caption, string message, ErrorSeverity mode) { return Show(caption, message, ToRequestKind(mode)); }

        // Asking the user: caption, message, "do not ask again" text, buttons and button captions.

        internal static ErrorInfo ShowQuestion(string caption, string message, string checkText, RequestKind mode, string firstButton, string secondButton)
        {
            return dispatcher.ExecuteInternal(caption, message, checkText, mode, firstButton, secondButton);
        }

        internal static ErrorInfo ShowQuestion(string caption, string message, string checkText, ErrorSeverity mode, string firstButton, string secondButton)
        {
            return ShowQuestion(caption, message, checkText, ToRequestKind(mode), firstButton, secondButton);
        }

        internal static ErrorInfo ShowDialog(string caption, string message, string checkText, ErrorSeverity mode, string firstButton, string secondButton)
        {
            return ShowQuestion(caption, message, checkText, ToRequestKind(mode), firstButton, secondButton);
        }

        internal static ErrorInfo Execute(string caption, string message, string checkText, RequestKind mode)
        {
            return ShowQuestion(caption, message, checkText, mode, "", "");
        }

        // Writing to the log.

        internal static void Write(string message)
        {
            ErrorCategories.General.Error(message);
        }

        internal static void Error(string message) { Write(message); }

        internal static void LogMessage(string message) { Write(message); }

        internal static void AddErrorLog(string source, string message, ErrorSeverity severity)
        {
            Write(severity + " " + source + ": " + message);
        }

        internal static void SetContext(string text)
        {
            context = text;
        }

        internal static void Log(Logger category, Exception exception)
        {
            string text = context;
            context = null;
            if (text == null)
            {
                category.Error(exception);
            }
            else
            {
                category.Error(text, exception);
            }
        }

        internal static void Write(Logger category, Exception exception) { Log(category, exception); }

        internal static void Report(Logger category, Exception exception) { Log(category, exception); }

        // Writing to the log and telling the user; the callers keep the dialog's outcome.

        internal static ErrorInfo Log(string message)
        {
            Write(message);
            return Show(message);
        }

        internal static ErrorInfo LogException(string message) { return Log(message); }

        internal static ErrorInfo Record(string message) { return Log(message); }

        internal static ErrorInfo HandleException(Exception exception)
        {
            ErrorCategories.General.Error(exception);
            return Show(exception.Message);
        }

        /// <summary>
        /// ErrorSeverity repeats RequestKind's buttons member for member, so the value carries over.
        /// </summary>
        private static RequestKind ToRequestKind(ErrorSeverity severity)
        {
            return (RequestKind)(int)severity;
        }
    }
}
