/*
 * Saves a hot-key list to a file as XML and reads it back into the same list object. LoadHotKeys
 * replaces the list's contents with the file's entries only when the file exists.
 */
using Norvatec.Windows.Wpf.Pages;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace App.Views
{
    public static class HotKeyListExtensions
    {
        public static void SaveHotKeys(this List<HotKey> hotKeys, string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<HotKey>));
            // FileMode.Create truncates any existing file, so each save overwrites the previous
            // contents.
            FileStream stream = File.Open(path, FileMode.Create);

            try
            {
                serializer.Serialize(stream, hotKeys);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }
        }

        public static void LoadHotKeys(this List<HotKey> hotKeys, string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<HotKey>));

            // A missing file leaves the list unchanged.
            if (File.Exists(path))
            {
                FileStream stream = File.OpenRead(path);
                try
                {
                    List<HotKey> loaded = (List<HotKey>)serializer.Deserialize(stream);
                    // The list is cleared only after deserializing succeeds, so a malformed file
                    // throws and leaves the list as it was. Clearing in place keeps existing
                    // references to this list valid.
                    hotKeys.RemoveAll(_ => true);
                    hotKeys.AddRange(loaded);
                }
                finally
                {
                    if (stream != null)
                        stream.Dispose();
                }
            }
        }
    }
}
