using System.Diagnostics;

namespace App.Views
{
    internal sealed class SharedInstanceHolder93
    {
        /// <summary>
        /// Returns an empty start info; a file name must be set before it is started.
        /// </summary>
        internal static ProcessStartInfo Call() { return new ProcessStartInfo(); }
    }
}
