using System.Xml;

namespace App.Views
{
    internal sealed class XmlSaver
    {
        /// <summary>
        /// Creates the file, or overwrites one already at that path.
        /// </summary>
        internal static void Invoke(XmlDocument document, string filename) { document.Save(filename); }
    }
}
