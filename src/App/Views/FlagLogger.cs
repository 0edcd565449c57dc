namespace App.Views
{
    using System;
    using System.Reflection;
    using System.Threading;
    using UpdateServer;

    /// <summary>
    /// Checks the update server for a newer version of the program, records the check in the
    /// settings and, when asked to report, tells the user the result.
    /// </summary>
    internal static class FlagLogger
    {
        private static int running;

        /// <summary>True while a check is going on.</summary>
        internal static bool IsUpdateRunning()
        {
            return Volatile.Read(ref running) != 0;
        }

        internal static void CheckForUpdates(bool report, object reporter)
        {
            if (Interlocked.Exchange(ref running, 1) != 0)
            {
                return;
            }
            try
            {
                string latest = new UpdateServerStandIn().GetLatestVersion();
                Version current = Assembly.GetExecutingAssembly().GetName().Version;
                Assets.SeasonStart.LastTimeChecked = DateTime.Now;
                Assets.SeasonStart.LastCheckedVersion = latest;
                Assets.SeasonStart.Save();
                if (report && reporter != null)
                {
                    Version published;
                    ErrorLogger.Show(latest == null || !Version.TryParse(latest, out published)
                        ? "The update server gave no version."
                        : published > current ? "Version " + published + " is available." : "This is the latest version.");
                }
            }
            finally
            {
                Volatile.Write(ref running, 0);
            }
        }
    }
}
