using System;

namespace App.Views
{
    internal sealed class ErrorDetailsFormatter
    {
        /// <summary>
        /// StackTrace is null for an exception that was never thrown.
        /// </summary>
        internal static string Invoke(Exception exception) { return exception.StackTrace; }
    }

    internal sealed class IdFormatter
    {
        internal static string Call(ref int id) { return id.ToString(); }
    }
}
