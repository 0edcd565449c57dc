/*
 * Every Logger below shares one static log path and one lock. Each Error overload, and the static
 * helpers that pass an exception, end in Write. Write stamps the text with the time and the
 * category, sends it to the trace, and appends it to the file once Initialize has set LogFile.
 */
namespace App.Views
{
    using System;
    using System.IO;

    /// <summary>
    /// The program's log categories. Each category writes its entries, with its name, to one log
    /// file; Initialize opens that file in the program's folder at start-up.
    /// </summary>
    internal sealed class ErrorCategories
    {
        internal static readonly Logger General = new Logger("General");
        internal static readonly Logger Default = new Logger("Default");
        internal static readonly Logger Error = new Logger("Error");
        internal static readonly Logger Fatal = new Logger("Fatal");
        internal static readonly Logger Unexpected = new Logger("Unexpected");
        internal static readonly Logger Logical = new Logger("Logical");
        internal static readonly Logger Log = new Logger("Log");
        internal static readonly Logger Logger = new Logger("Logger");
        /// <summary>
        /// Static fields start up in the order they are written, so Logger is already built here
        /// and logger is the same instance; moved above Logger, logger would stay null.
        /// </summary>
        internal static readonly Logger logger = Logger;
        internal static readonly Logger APP = new Logger("APP");
        internal static readonly Logger Gui = new Logger("Gui");
        internal static readonly Logger UI = new Logger("UI");
        internal static readonly Logger UserInterface = new Logger("UserInterface");
        internal static readonly Logger Interface = new Logger("Interface");
        internal static readonly Logger View = new Logger("View");
        internal static readonly Logger Views = new Logger("Views");
        internal static readonly Logger Drawing = new Logger("Drawing");
        internal static readonly Logger Editor = new Logger("Editor");
        internal static readonly Logger Sorting = new Logger("Sorting");
        internal static readonly Logger Transfers = new Logger("Transfers");
        internal static readonly Logger Licensing = new Logger("Licensing");

        /// <summary>
        /// The log file; null until Initialize, and then entries are written to the trace only.
        /// </summary>
        internal static string LogFile;

        internal static void Initialize()
        {
            // The path comes from the program's base folder, not the current folder, so the file
            // sits beside the program wherever it was started from.
            LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NORVATEC.log");
        }

        internal static void LogError(Exception exception, string message)
        {
            // The message comes first, and the exception's text follows on the next line.
            General.Error(message, exception);
        }
    }

    /// <summary>
    /// One log category.
    /// </summary>
    internal sealed class Logger
    {
        /// <summary>
        /// Static, so one lock serves every category and appends from different threads never
        /// interleave within the file.
        /// </summary>
        private static readonly object sync = new object();
        private readonly string category;

        internal Logger(string category)
        {
            this.category = category;
        }

        internal void Error(object message)
        {
            Write(Convert.ToString(message));
        }

        internal void Error(string message, Exception exception)
        {
            // Joining the exception to a string uses its ToString, which gives its type, message
            // and stack trace.
            Write(message + Environment.NewLine + exception);
        }

        internal static void LogError(Logger logger, Exception exception)
        {
            logger.Error(exception);
        }

        internal static void writeError(Logger logger, Exception exception)
        {
            logger.Error(exception);
        }

        private void Write(string text)
        {
            // Local time, 24-hour clock, then the category in brackets, e.g. "[Transfers] "
            // followed by the text.
            string entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + category + "] " + text;
            System.Diagnostics.Trace.WriteLine(entry);
            // LogFile is read on every write, so entries reach the file from whenever Initialize
            // runs.
            if (ErrorCategories.LogFile == null)
            {
                return;
            }
            lock (sync)
            {
                // AppendAllText creates the file when it is absent, and each entry ends with a
                // newline.
                File.AppendAllText(ErrorCategories.LogFile, entry + Environment.NewLine);
            }
        }
    }
}
