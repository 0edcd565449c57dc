namespace Norvatec.Framework.Managers
{
    public sealed partial class BackupManager
    {
        /// <summary>The path of the save game being edited, as the main window last named it.</summary>
        public string SavePath { get; private set; }

        /// <summary>Records the path of the save game being edited.</summary>
        public void SetPath(string path)
        {
            SavePath = path;
        }
    }
}
