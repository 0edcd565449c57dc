using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Writes an error with its message to a log category.</summary>
    internal sealed class ErrorReporter
    {
        internal static void Report(Logger category, string message, Exception exception) { category.Error(message, exception); }
    }
}
