namespace App.Views
{
    using System;
    using System.IO;
    using Norvatec.Framework.Managers;

    /// <summary>
    /// Where the program keeps its per-user files, and the program's settings.
    /// </summary>
    internal static partial class LanguageSettings
    {
        /// <summary>The user's roaming folder of the program.</summary>
        internal static string RoamingDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NORVATEC");

        /// <summary>The club option that marks a club as using custom kits; also the option's label.</summary>
        internal static readonly string CustomKitsKey = "CustomKits";

        /// <summary>The program's settings, kept in Config.xml (the one object BackupManager holds).</summary>
        internal static Config Config
        {
            get { return BackupManager.Instance.Config; }
        }

        /// <summary>The program's settings (the same object as Config).</summary>
        internal static Config SeasonStart
        {
            get { return BackupManager.Instance.Config; }
        }

        /// <summary>The program's settings (the same object as Config).</summary>
        internal static Config Default
        {
            get { return BackupManager.Instance.Config; }
        }

        /// <summary>The image folder chosen in the settings.</summary>
        internal static string ImageFolder
        {
            get { return Config.ImageFolder; }
        }

        /// <summary>The folder the program's images lie under: the program's folder.</summary>
        internal static string ImagePath
        {
            get { return Assets.BaseDirectory; }
        }

        /// <summary>The folder of the user's custom kits.</summary>
        internal static string KitsFolder
        {
            get { return Path.Combine(RoamingDir, "Kits"); }
        }
    }
}
