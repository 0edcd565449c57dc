namespace App.Views
{
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// The user's notes on game objects, kept in Notes.xml in the user's folder, one per kind of
    /// object and id.
    /// </summary>
    internal sealed class NotesManager
    {
        private static readonly NotesManager instance = new NotesManager();

        internal static NotesManager Instance
        {
            get { return instance; }
        }

        /// <summary>The note on the object of the kind with the id; empty when it has none.</summary>
        internal string GetNote(int id, string kind)
        {
            string file = Path.Combine(LanguageSettings.RoamingDir, "Notes.xml");
            if (!File.Exists(file))
            {
                return string.Empty;
            }
            XElement note = XDocument.Load(file).Root.Elements("Note")
                .FirstOrDefault(n => (string)n.Attribute("Kind") == kind && (int?)n.Attribute("Id") == id);
            return note == null ? string.Empty : note.Value;
        }
    }
}
