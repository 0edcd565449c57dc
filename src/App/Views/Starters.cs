using System.Diagnostics;

namespace App.Views
{
    internal sealed class ProcessStarter
    {
        internal static Process Call(ProcessStartInfo a0)
        {
            // Returns null when no new process is started, for example when the shell hands the
            // file to a program that is already running.
            return Process.Start(a0);
        }
    }
}
