using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using App.Views;

namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    /// <summary>
    /// The mini window's saved layouts: where each attribute item of a kind's grid sits, one XML
    /// file per kind (players, staff, clubs) beside the program.
    /// </summary>
    internal static class LayoutFile
    {
        /// <summary>The file of the kind's layout: clubs and players have their own, every other kind is staff.</summary>
        internal static string FileName(AttributeObjectType objectType)
        {
            switch (objectType)
            {
                case AttributeObjectType.Player:
                    return MainWindow5.Players_FILENAME;
                case AttributeObjectType.Club:
                    return MainWindow5.Clubs_FILENAME;
                default:
                    return MainWindow5.Staff_FILENAME;
            }
        }

        /// <summary>The full path of a layout file: the final name is formatted from the base path and the file name.</summary>
        internal static string PathOf(string fileName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceStringReader.ReadString(42178));
            return string.Concat(path, ResourceStringReader.ReadString(42199), fileName);
        }

        /// <summary>The positions saved in the file; empty when there is none.</summary>
        internal static List<ItemPosition> Read(string fileName)
        {
            string file = PathOf(fileName);
            if (!File.Exists(file))
                return new List<ItemPosition>();
            XmlSerializer serializer = new XmlSerializer(typeof(List<ItemPosition>));
            using (TextReader reader = new StreamReader(file))
                return serializer.Deserialize(reader) as List<ItemPosition> ?? new List<ItemPosition>();
        }

        /// <summary>
        /// Writes the list as XML with XmlSerializer, which needs ItemPosition to be public with a
        /// public parameterless constructor. An existing file is overwritten.
        /// </summary>
        internal static void Write(string fileName, List<ItemPosition> positions)
        {
            // The folder is created first because StreamWriter throws DirectoryNotFoundException
            // when it is missing. CreateDirectory does nothing if it already exists.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceStringReader.ReadString(42155)));
            XmlSerializer serializer = new XmlSerializer(typeof(List<ItemPosition>));
            using (TextWriter tw = new StreamWriter(PathOf(fileName)))
                serializer.Serialize(tw, positions);
        }
    }
}
