using System;

namespace Norvatec.Framework.Events
{
    /// <summary>One backup of a save game: when it was made, of which save, where it lies, what changed.</summary>
    public sealed partial class SaveGameBackup
    {
        public DateTime Date { get; set; }
        public string SaveName { get; set; }
        public string SourcePath { get; set; }
        public string FilePath { get; set; }
        public string Changes { get; set; }

        /// <summary>The backup's file name (the save's name and when the backup was made); not stored.</summary>
        public string Name
        {
            get { return System.IO.Path.GetFileName(FilePath); }
        }
    }
}
