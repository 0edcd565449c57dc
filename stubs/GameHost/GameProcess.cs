// Stands in for the running game process, which cannot be had here. The editor attaches to the game
// and reads and writes its memory; in its place this library loads a small saved game from a data
// file (one XML document, one element per object) and keeps it in memory. Objects are found by the
// address the file gives them, read as field/value records, and edits are written back into that
// memory. Nothing is written to the data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GameHost
{
    /// <summary>The running game as the editor sees it: its version, game type, date and objects.</summary>
    public sealed class GameProcess
    {
        /// <summary>Environment variable naming the saved-game data file to use.</summary>
        public const string GameFileVariable = "NORVATEC_GAME";

        /// <summary>The data file looked for beside GameHost.dll when the variable is not set.</summary>
        public const string DefaultFileName = "game.xml";

        private readonly object sync = new object();
        private readonly Dictionary<int, GameRecord> memory = new Dictionary<int, GameRecord>();
        private readonly List<int> order = new List<int>();

        private GameProcess(string path)
        {
            FilePath = path;
            XElement root = XDocument.Load(path).Root;
            Version = int.Parse((string)root.Attribute("version"), CultureInfo.InvariantCulture);
            GameType = (string)root.Attribute("type");
            GameDate = DateTime.Parse((string)root.Attribute("date"), CultureInfo.InvariantCulture);
            CurrentScreenAddress = ParseAddress((string)root.Attribute("currentScreen"));
            foreach (XElement element in root.Elements())
            {
                int address = ParseAddress((string)element.Attribute("address"));
                var fields = new Dictionary<string, string>();
                foreach (XAttribute attribute in element.Attributes())
                {
                    if (attribute.Name.LocalName != "address")
                        fields[attribute.Name.LocalName] = attribute.Value;
                }
                if (memory.ContainsKey(address))
                    throw new InvalidDataException("Two objects at address " + FormatAddress(address) + " in " + path);
                memory.Add(address, new GameRecord(address, element.Name.LocalName, fields));
                order.Add(address);
            }
        }

        /// <summary>
        /// Finds the running game: the data file named by NORVATEC_GAME, else game.xml beside
        /// GameHost.dll. Null when there is none.
        /// </summary>
        public static GameProcess Find()
        {
            string path = Environment.GetEnvironmentVariable(GameFileVariable);
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Path.GetDirectoryName(typeof(GameProcess).Assembly.Location), DefaultFileName);
            return File.Exists(path) ? new GameProcess(path) : null;
        }

        /// <summary>The saved-game data file this game was loaded from.</summary>
        public string FilePath { get; }

        /// <summary>The game's version number, e.g. 1704.</summary>
        public int Version { get; }

        /// <summary>The game type, e.g. "Click".</summary>
        public string GameType { get; }

        /// <summary>The in-game date.</summary>
        public DateTime GameDate { get; }

        /// <summary>Address of the object on the game's current screen; 0 when there is none.</summary>
        public int CurrentScreenAddress { get; }

        /// <summary>The kinds of object in memory, in the order they first appear.</summary>
        public IList<string> Kinds
        {
            get { lock (sync) return order.Select(a => memory[a].Kind).Distinct().ToList(); }
        }

        /// <summary>Addresses of every object of the given kind, in memory order.</summary>
        public IList<int> GetAddresses(string kind)
        {
            lock (sync) return order.Where(a => memory[a].Kind == kind).ToList();
        }

        /// <summary>Reads the object at an address: a copy of its record, or null when nothing is there.</summary>
        public GameRecord Read(int address)
        {
            lock (sync)
            {
                GameRecord record;
                return memory.TryGetValue(address, out record) ? record.Copy() : null;
            }
        }

        /// <summary>Writes one field of the object at an address. False when no object is there.</summary>
        public bool Write(int address, string field, string value)
        {
            if (field == null)
                throw new ArgumentNullException(nameof(field));
            lock (sync)
            {
                GameRecord record;
                if (!memory.TryGetValue(address, out record))
                    return false;
                record.Set(field, value);
                return true;
            }
        }

        /// <summary>
        /// Puts a new object of the given kind with the given fields into memory, at the address after
        /// the highest in use, and returns that address.
        /// </summary>
        public int Add(string kind, IDictionary<string, string> fields)
        {
            lock (sync)
            {
                int address = order.Max() + 1;
                memory.Add(address, new GameRecord(address, kind, new Dictionary<string, string>(fields)));
                order.Add(address);
                return address;
            }
        }

        /// <summary>Parses an address as written in the data file: "0x" and hex digits, or decimal.</summary>
        public static int ParseAddress(string text)
        {
            if (string.IsNullOrEmpty(text))
                return 0;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return int.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return int.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>Formats an address as the data file writes it.</summary>
        public static string FormatAddress(int address)
        {
            return "0x" + address.ToString("X8", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>One object in the game's memory: its address, its kind and its field values.</summary>
    public sealed class GameRecord
    {
        private readonly Dictionary<string, string> fields;

        internal GameRecord(int address, string kind, Dictionary<string, string> fields)
        {
            Address = address;
            Kind = kind;
            this.fields = fields;
        }

        /// <summary>The object's address.</summary>
        public int Address { get; }

        /// <summary>The kind of object (the model class name, e.g. "Player").</summary>
        public string Kind { get; }

        /// <summary>Field values by field name; a dotted name reaches into a nested part.</summary>
        public IDictionary<string, string> Fields
        {
            get { return new Dictionary<string, string>(fields); }
        }

        /// <summary>The value of one field, or null when the record has no such field.</summary>
        public string this[string field]
        {
            get
            {
                string value;
                return fields.TryGetValue(field, out value) ? value : null;
            }
        }

        internal void Set(string field, string value)
        {
            if (value == null)
                fields.Remove(field);
            else
                fields[field] = value;
        }

        internal GameRecord Copy()
        {
            return new GameRecord(Address, Kind, new Dictionary<string, string>(fields));
        }
    }
}
