using System;

namespace App.Views
{
    /// <summary>Writes an exception to the log of a category.</summary>
    internal sealed class Slot77
    {
        /// <summary>
        /// All six members make this one call and differ only in name, so a caller can use any of
        /// them and reach the same log.
        /// </summary>
        internal static void Invoke(Logger logger, Exception exception) { logger.Error(exception); }

        internal static void Log(Logger logger, Exception exception) { logger.Error(exception); }

        internal static void Report(Logger logger, Exception exception) { logger.Error(exception); }

        internal static void Apply(Logger logger, Exception exception) { logger.Error(exception); }

        internal static void Error(Logger logger, Exception exception) { logger.Error(exception); }

        internal static void LogError(Logger logger, Exception exception) { logger.Error(exception); }
    }
}
