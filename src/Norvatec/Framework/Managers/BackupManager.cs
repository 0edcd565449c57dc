using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Norvatec.Framework.Events;

namespace Norvatec.Framework.Managers
{
    /// <summary>
    /// Save-game backups: before an edit is written to the save, the changes are queued and
    /// SaveBackup copies the save game into the backup folder, keeps the newest
    /// Config.NumberOfBackupsToKeep copies of that save and records each backup in the config.
    /// </summary>
    public sealed partial class BackupManager
    {
        private static readonly object instanceLock = new object();
        private static BackupManager instance;

        private readonly List<string> pendingChanges = new List<string>();

        private BackupManager()
        {
            Config = Config.Load();
        }

        public Config Config { get; private set; }

        public static BackupManager Instance
        {
            get { return GetInstance(); }
        }

        public static BackupManager GetInstance()
        {
            lock (instanceLock)
            {
                if (instance == null)
                    instance = new BackupManager();
                return instance;
            }
        }

        public static BackupManager GetManager()
        {
            return GetInstance();
        }

        /// <summary>Queues one change (object type, id, new value, status) for the next backup.</summary>
        public void AddTasksChange(Type objectType, object id, object value, object status)
        {
            AddChange(string.Join(" ", new[] { objectType.Name, Convert.ToString(id), Convert.ToString(value), Convert.ToString(status) }.Where(s => !string.IsNullOrEmpty(s))));
        }

        /// <summary>Queues one change, already described, for the next backup.</summary>
        public void QueueChange(object change)
        {
            AddChange(Convert.ToString(change));
        }

        public void BackUpSave(object saveDirectory, object saveName)
        {
            SaveBackup(saveDirectory, saveName);
        }

        /// <summary>
        /// Copies the save game saveDirectory\saveName into the backup folder with the queued changes,
        /// when backups are on and the save exists. The queue is emptied either way.
        /// </summary>
        public void SaveBackup(object saveDirectory, object saveName)
        {
            string[] changes;
            lock (pendingChanges)
            {
                changes = pendingChanges.ToArray();
                pendingChanges.Clear();
            }

            string directory = Convert.ToString(saveDirectory);
            string name = Convert.ToString(saveName);
            if (!Config.Enabled || string.IsNullOrEmpty(directory) || string.IsNullOrEmpty(name))
                return;
            string source = Path.Combine(directory, name);
            if (!File.Exists(source))
                return;

            string folder = string.IsNullOrEmpty(Config.CustomSaveGamesPath)
                ? Path.Combine(UserFolder.GetPath(), "Backups")
                : Config.CustomSaveGamesPath;
            Directory.CreateDirectory(folder);

            DateTime now = DateTime.Now;
            string target = Path.Combine(folder, string.Concat(Path.GetFileNameWithoutExtension(name), "_", now.ToString("yyyyMMdd_HHmmss_fff"), Path.GetExtension(name)));
            File.Copy(source, target, true);

            lock (Config)
            {
                Config.Backups.Add(new SaveGameBackup
                {
                    Date = now,
                    SaveName = name,
                    SourcePath = source,
                    FilePath = target,
                    Changes = string.Join(Environment.NewLine, changes)
                });
                RemoveOldBackups(name);
            }
            BackupSerializer.save();
        }

        private void AddChange(string change)
        {
            lock (pendingChanges)
                pendingChanges.Add(change);
        }

        private void RemoveOldBackups(string saveName)
        {
            int keep = Config.NumberOfBackupsToKeep;
            if (keep == 0)
                return;
            List<SaveGameBackup> old = Config.Backups
                .Where(b => string.Equals(b.SaveName, saveName, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(b => b.Date)
                .Skip(keep)
                .ToList();
            foreach (SaveGameBackup backup in old)
            {
                if (File.Exists(backup.FilePath))
                    File.Delete(backup.FilePath);
                Config.Backups.Remove(backup);
            }
        }
    }
}
