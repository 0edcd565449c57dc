/*
 * Keeps the settings panel's three connection groups in an XML file in the user folder. The groups
 * are loaded into one cached PanelSettingsData on first access and shared by the Source, Target
 * and Options properties. Edits made to a returned group change that cached object, so a later
 * Save writes them out.
 */
using System.IO;
using System.Xml.Serialization;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>One group of the settings panel: name, type, path, user, port and timeout.</summary>
    public sealed class PanelConnectionSettings
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public string Path { get; set; }

        public string User { get; set; }

        public int Port { get; set; }

        public int Timeout { get; set; }
    }

    /// <summary>The three groups of the settings panel, as saved.</summary>
    public sealed class PanelSettingsData
    {
        /// <summary>
        /// Each group starts as an empty object, so a new PanelSettingsData, or a file that lacks a
        /// group's element, still gives non-null groups.
        /// </summary>
        public PanelConnectionSettings Source { get; set; } = new PanelConnectionSettings();

        public PanelConnectionSettings Target { get; set; } = new PanelConnectionSettings();

        public PanelConnectionSettings Options { get; set; } = new PanelConnectionSettings();
    }

    /// <summary>
    /// The settings panel's source, target and options groups, kept in PanelSettings.xml in the user
    /// folder; read on first use.
    /// </summary>
    internal static class PanelSettings
    {
        private const string FileName = "PanelSettings.xml";
        private static PanelSettingsData data;

        private static PanelSettingsData Data
        {
            // Only the first access reads the file; later changes to the file are not seen.
            get { return data ?? (data = Load()); }
        }

        internal static PanelConnectionSettings Source
        {
            get { return Data.Source; }
        }

        internal static PanelConnectionSettings Target
        {
            get { return Data.Target; }
        }

        internal static PanelConnectionSettings Options
        {
            get { return Data.Options; }
        }

        internal static void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PanelSettingsData));
            // Going through Data means a Save before any read first loads the file, then
            // overwrites it whole.
            using (TextWriter writer = new StreamWriter(UserFolder.GetFile(FileName)))
                serializer.Serialize(writer, Data);
        }

        private static PanelSettingsData Load()
        {
            string path = UserFolder.GetFile(FileName);
            // Without a file, every string is null and Port and Timeout are 0.
            if (!File.Exists(path))
                return new PanelSettingsData();
            using (TextReader reader = new StreamReader(path))
                return (PanelSettingsData)new XmlSerializer(typeof(PanelSettingsData)).Deserialize(reader);
        }
    }
}
