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
    /// player ids, read against the game's players. The shortlists opened are kept for the menu.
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

        /// <summary>The name of the shortlist shown now.</summary>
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

        /// <summary>The shortlists opened, for the menu.</summary>
        public List<Shortlist> GetShortlists()
        {
            lock (shortlists)
                return shortlists.ToList();
        }

        /// <summary>Empties the list of opened shortlists.</summary>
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

        private List<Player> ReadPlayers(string name)
        {
            string path = Path.Combine(Norvatec.Framework.Managers.UserFolder.GetPath(), "Shortlists", name + ".xml");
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

    internal sealed class ManagerFactory
    {
        internal static Norvatec.Framework.Managers.FavoritesManager GetFavoritesManager()
        {
            return Norvatec.Framework.Managers.FavoritesManager.GetManager();
        }
    }
}
