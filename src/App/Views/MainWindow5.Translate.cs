namespace App.Views
{
    internal sealed partial class MainWindow5
    {
        /// <summary>
        /// The text of the language file's node that the XPath names; when the file is not loaded or
        /// holds no such node, the path itself if <paramref name="keepWhenMissing"/>, else an empty string.
        /// </summary>
        public static string Translate2(string textStr, bool keepWhenMissing)
        {
            System.Xml.XmlNode node = null;
            if (xmlLang != null && xmlLang.Document != null && !string.IsNullOrEmpty(textStr))
            {
                try
                {
                    node = xmlLang.Document.SelectSingleNode(textStr);
                }
                catch (System.Xml.XPath.XPathException)
                {
                    // Plain texts (not paths) have no node.
                }
            }
            return node != null ? node.InnerText : (keepWhenMissing ? textStr : string.Empty);
        }
    }
}
