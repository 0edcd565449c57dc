using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Norvatec.Framework.Events;
using Norvatec.Framework.Settings;
using Norvatec.Framework.Utils;

namespace Norvatec.Framework.Managers
{
    /// <summary>
    /// The program's settings (window place and size, opacity, confirmations, search options, language,
    /// skin, units, column orders, update checks) and the save-game backup settings with the list of
    /// backups made, kept in Config.xml in the user folder. One object serves BackupManager.Instance.Config,
    /// LanguageSettings.Config/SeasonStart/Default and Assets.SeasonStart.
    /// </summary>
    [XmlRoot("Config")]
    public sealed partial class Config
    {
        private const string FileName = "Config.xml";

        public double Left { get; set; }
        public double Top { get; set; }
        public double WindowWidth { get; set; } = 1280;
        public double WindowHeight { get; set; } = 800;
        public bool WindowMaximized { get; set; }
        public double Opacity { get; set; } = 1.0;

        /// <summary>Whether a backup of the save game is made when an edit is saved.</summary>
        public bool Enabled { get; set; }

        /// <summary>How many backups of one save game are kept; 0 keeps all.</summary>
        public byte NumberOfBackupsToKeep { get; set; }

        /// <summary>The folder backups go to; empty for the Backups folder in the user folder.</summary>
        public string CustomSaveGamesPath { get; set; }

        [XmlArray("Backups"), XmlArrayItem("Backup")]
        public List<SaveGameBackup> Backups { get; set; } = new List<SaveGameBackup>();

        // Questions the user can turn off with "do not ask again".
        public bool ConfirmRemoval { get; set; } = true;
        public bool ConfirmAffiliationRemoval { get; set; } = true;
        public bool ConfirmMultipleChanges { get; set; } = true;
        public bool DoNotAskBeforeSearch { get; set; }

        // Search options.
        public bool ExactMatch { get; set; }
        public bool CaseSensitive { get; set; }
        public bool WholeWord { get; set; }
        public bool UseRegex { get; set; }
        public bool IncludeHidden { get; set; }
        public bool IncludeArchived { get; set; }
        public bool SearchTitles { get; set; }
        public bool SearchBody { get; set; }
        public bool SearchTags { get; set; }
        public bool SearchAuthor { get; set; }

        // Look, language and units.
        public string Skin { get; set; }
        public string Language { get; set; }
        public string LanguageFile { get; set; }
        public string ImageFolder { get; set; }
        public EnumDistance Distance { get; set; }
        public EnumWages Wages { get; set; }

        // Display and working choices of the settings window.
        public bool ShowHints { get; set; }
        public bool ShowTips { get; set; }
        public bool ShowGrid { get; set; }
        public bool AutoSave { get; set; }
        public bool UseCache { get; set; }

        /// <summary>The attached game's version; not stored.</summary>
        [XmlIgnore]
        public int GameVersion
        {
            get { return FMVersion.VersionNumber; }
        }

        // Column orders of the lists, by column name.
        /// <summary>The player lists' columns, by name: at first those of the search list (ID, Name).</summary>
        [XmlIgnore]
        public List<string> PlayerColumns { get; set; } = new List<string> { "ID", "Name" };
        public List<string> PlayerColumnOrder { get; set; } = new List<string>();
        public List<string> ClubColumnOrder { get; set; } = new List<string>();
        public List<string> StaffColumnOrder { get; set; } = new List<string>();
        public List<string> StaffColumnsOrder { get; set; } = new List<string>();
        public List<string> NationColumnOrder { get; set; } = new List<string>();

        /// <summary><see cref="PlayerColumns"/> as stored: a stored list replaces the columns.</summary>
        [XmlArray("PlayerColumns")]
        public string[] StoredPlayerColumns
        {
            get { return PlayerColumns.ToArray(); }
            set { PlayerColumns = new List<string>(value); }
        }

        // Update checks.
        public bool Check4NewerVersionOnStartup { get; set; } = true;
        public DateTime LastTimeChecked { get; set; }
        public string LastCheckedVersion { get; set; }

        // The ignore list: applications chosen in normal mode and in staff mode.
        public bool IsStaffMode { get; set; }
        public List<string> AppSelected { get; set; } = new List<string>();
        public List<string> StaffAppSelected { get; set; } = new List<string>();

        public List<string> getAppSelected(bool staffMode = false)
        {
            return staffMode ? StaffAppSelected : AppSelected;
        }

        public void setAppSelected(List<string> apps, bool staffMode = false)
        {
            if (staffMode)
                StaffAppSelected = apps;
            else
                AppSelected = apps;
        }

        /// <summary>Reads the settings file, or gives the defaults when there is none.</summary>
        public static Config Load()
        {
            string path = UserFolder.GetFile(FileName);
            if (!File.Exists(path))
                return new Config();
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            using (StreamReader reader = new StreamReader(path))
                return (Config)serializer.Deserialize(reader);
        }

        public void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            lock (this)
                using (StreamWriter writer = new StreamWriter(UserFolder.GetFile(FileName)))
                    serializer.Serialize(writer, this);
        }

        public void saveAll()
        {
            Save();
        }

        /// <summary>Reads the settings again from the file; the list of backups made stays as it is.</summary>
        public void Reload()
        {
            CopySettingsFrom(Load());
        }

        /// <summary>Puts every setting back to its default; the list of backups made stays as it is.</summary>
        public void Reset()
        {
            CopySettingsFrom(new Config());
        }

        private void CopySettingsFrom(Config source)
        {
            foreach (PropertyInfo property in typeof(Config).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanWrite && property.Name != nameof(Backups))
                    property.SetValue(this, property.GetValue(source));
            }
        }
    }
}
