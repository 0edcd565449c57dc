using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>A named list of players.</summary>
    public sealed class Shortlist
    {
        public Shortlist(string name, List<Player> players)
        {
            Name = name;
            Players = players;
        }

        public string Name { get; private set; }

        public List<Player> Players { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The shortlists of a game: files Shortlists\&lt;name&gt;.xml in the user folder, each a list of
    /// player ids, read against the game's players. The shortlists read are kept until Clear.
    /// </summary>
    public sealed class ShortlistManager
    {
        private static readonly Dictionary<GameContext, ShortlistManager> managers = new Dictionary<GameContext, ShortlistManager>();

        private readonly GameContext game;
        private readonly List<Shortlist> shortlists = new List<Shortlist>();

        private ShortlistManager(GameContext game)
        {
            this.game = game;
        }

        /// <summary>The name of the shortlist in use: the one last opened or added to.</summary>
        public string Current { get; private set; }

        /// <summary>The manager of the game's shortlists, one per game.</summary>
        public static ShortlistManager GetMenuEntries(GameContext game)
        {
            lock (managers)
            {
                ShortlistManager manager;
                if (!managers.TryGetValue(game, out manager))
                {
                    manager = new ShortlistManager(game);
                    managers.Add(game, manager);
                }
                return manager;
            }
        }

        /// <summary>The saved shortlists (the files of the user's shortlists folder) by name, for the menus.</summary>
        public List<Shortlist> GetShortlists()
        {
            string folder = GetFolder();
            if (!Directory.Exists(folder))
                return new List<Shortlist>();
            return Directory.GetFiles(folder, "*.xml")
                .Select(Path.GetFileNameWithoutExtension)
                .OrderBy(name => name, StringComparer.OrdinalIgnoreCase)
                .Select(name => Load(name, true, false))
                .ToList();
        }

        /// <summary>
        /// Adds the players to the named shortlist, a new one with no name, and saves it; the
        /// shortlist becomes the current one. Gives back its name.
        /// </summary>
        public string Add(string name, IEnumerable<Player> players)
        {
            if (string.IsNullOrEmpty(name))
                name = "Shortlist " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss", System.Globalization.CultureInfo.InvariantCulture);
            string path = GetPath(name);
            XmlSerializer serializer = new XmlSerializer(typeof(ShortlistFile));
            ShortlistFile file = new ShortlistFile();
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path))
                    file = (ShortlistFile)serializer.Deserialize(reader);
            }
            foreach (Player player in players)
            {
                if (!file.PlayerIds.Contains(player.Id))
                    file.PlayerIds.Add(player.Id);
            }
            Directory.CreateDirectory(GetFolder());
            using (StreamWriter writer = new StreamWriter(path))
                serializer.Serialize(writer, file);
            // A shortlist of that name already read is read again, so the menus show the new players.
            Load(name, false, true);
            SetCurrent(name);
            return name;
        }

        /// <summary>The shortlists read and kept, until Clear forgets them.</summary>
        public List<Shortlist> GetOpened()
        {
            lock (shortlists)
                return new List<Shortlist>(shortlists);
        }

        /// <summary>Forgets the shortlists read, so that the next listing reads their files again.</summary>
        public void Clear()
        {
            lock (shortlists)
                shortlists.Clear();
        }

        /// <summary>
        /// Reads the named shortlist. keep puts it in the opened list; replace puts it there in place
        /// of one of the same name already opened (otherwise that one is given back as it is).
        /// </summary>
        public Shortlist Load(string name, bool keep, bool replace)
        {
            lock (shortlists)
            {
                Shortlist opened = shortlists.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
                if (opened != null && !replace)
                    return opened;

                Shortlist loaded = new Shortlist(name, ReadPlayers(name));
                if (opened != null)
                    shortlists[shortlists.IndexOf(opened)] = loaded;
                else if (keep)
                    shortlists.Add(loaded);
                return loaded;
            }
        }

        public void SetCurrent(string name)
        {
            Current = name;
        }

        private static string GetFolder()
        {
            return Path.Combine(Norvatec.Framework.Managers.UserFolder.GetPath(), "Shortlists");
        }

        private static string GetPath(string name)
        {
            return Path.Combine(GetFolder(), name + ".xml");
        }

        private List<Player> ReadPlayers(string name)
        {
            string path = GetPath(name);
            XmlSerializer serializer = new XmlSerializer(typeof(ShortlistFile));
            ShortlistFile file;
            using (StreamReader reader = new StreamReader(path))
                file = (ShortlistFile)serializer.Deserialize(reader);
            HashSet<int> ids = new HashSet<int>(file.PlayerIds);
            return game.Players == null ? new List<Player>() : game.Players.Where(p => ids.Contains(p.Id)).ToList();
        }
    }

    /// <summary>A shortlist file's content.</summary>
    [XmlRoot("Shortlist")]
    public sealed class ShortlistFile
    {
        [XmlElement("Player")]
        public List<int> PlayerIds { get; set; } = new List<int>();
    }
}
