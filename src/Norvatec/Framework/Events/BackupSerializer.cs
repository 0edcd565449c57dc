using Norvatec.Framework.Managers;

namespace Norvatec.Framework.Events
{
    /// <summary>Writes the backup settings and the list of backups to the config file.</summary>
    public static partial class BackupSerializer
    {
        public static void save()
        {
            Config config = BackupManager.Instance.Config;
            lock (config)
                config.Save();
        }
    }
}
