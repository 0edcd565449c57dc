namespace Norvatec.Services
{
    using System;
    using System.Diagnostics;

    internal sealed class DebuggerChecks
    {
        /// <summary>
        /// Ends the start when a debugger is attached to the process.
        /// </summary>
        internal static void ThrowIfDebuggerAttached()
        {
            if (Debugger.IsAttached)
            {
                throw new InvalidOperationException("A debugger is attached.");
            }
        }
    }
}
