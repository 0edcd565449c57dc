using System.Threading;

namespace Norvatec.Framework
{
    public static partial class Bootstrapper
    {
        public static readonly StringTable Strings = new StringTable();
    }

    /// <summary>
    /// The program's texts by key. The text tables are not in the repository, so a key gives itself.
    /// </summary>
    public sealed partial class StringTable
    {
        public string this[string key]
        {
            get { return key; }
        }
    }

    public static partial class Preferences
    {
        /// <summary>Whether a new alert starts subscribed.</summary>
        public static bool DefaultSubscriveToAlerts { get; set; }
    }

    public sealed partial class AppData
    {
        public static readonly AppData Instance = new AppData();

        private long lastNotificationId;

        /// <summary>A new id for each read, unique for this run of the program.</summary>
        public long UniqueNotificationID
        {
            get { return Interlocked.Increment(ref lastNotificationId); }
        }
    }
}
