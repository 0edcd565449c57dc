using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Norvatec.Framework.Events;

namespace Norvatec.Framework.Managers
{
    /// <summary>
    /// The program's settings (window place and size, opacity) and the save-game backup settings
    /// with the list of backups made, kept in Config.xml in the user folder.
    /// </summary>
    [XmlRoot("Config")]
    public sealed partial class Config
    {
        private const string FileName = "Config.xml";

        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public bool Maximized { get; set; }
        public double Opacity { get; set; } = 1.0;

        /// <summary>Whether a backup of the save game is made when an edit is saved.</summary>
        public bool Enabled { get; set; }

        /// <summary>How many backups of one save game are kept; 0 keeps all.</summary>
        public byte NumberOfBackupsToKeep { get; set; }

        /// <summary>The folder backups go to; empty for the Backups folder in the user folder.</summary>
        public string CustomSaveGamesPath { get; set; }

        [XmlArray("Backups"), XmlArrayItem("Backup")]
        public List<SaveGameBackup> Backups { get; set; } = new List<SaveGameBackup>();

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
            using (StreamWriter writer = new StreamWriter(UserFolder.GetFile(FileName)))
                serializer.Serialize(writer, this);
        }
    }
}
