using System.Xml;

namespace App.Views
{
    internal sealed class XmlElementCreator
    {
        /// <summary>
        /// Returns the existing root element, or null for a document without one; creates nothing.
        /// </summary>
        internal static XmlElement Invoke(XmlDocument document) { return document.DocumentElement; }
    }
}
