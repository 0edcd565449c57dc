namespace App.Views
{
    using System;
    using System.Reflection;
    using System.Threading;
    using UpdateServer;

    /// <summary>
    /// Checks the update server for a newer version of the program, records the check in the
    /// settings and, when asked to report, tells the result: a window that asked (IStatusHost) gets
    /// it in every case, the start-up check (IStatusReporter) only when a newer version is out.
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
                if (!report)
                    return;
                Version published = null;
                bool known = latest != null && Version.TryParse(latest, out published);
                bool newer = known && published > current;
                string result = !known ? "The update server gave no version."
                    : newer ? "Version " + published + " is available." : "This is the latest version.";
                IStatusHost host = reporter as IStatusHost;
                if (host != null)
                    host.SetStatus(result);
                IStatusReporter startup = reporter as IStatusReporter;
                if (startup != null && newer)
                    startup.ReportNewVersion(result);
            }
            finally
            {
                Volatile.Write(ref running, 0);
            }
        }
    }
}
