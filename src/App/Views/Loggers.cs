using System;

namespace App.Views
{
    /// <summary>Writes an exception to the log of a category.</summary>
    internal sealed class Slot77
    {

        internal static void Log(Logger logger, Exception exception) { logger.Error(exception); }
    }
}
