using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Norvatec.Framework.Managers
{
    /// <summary>
    /// The user's favourites (players, staff, clubs, ...): id, type name and the name stored with it,
    /// kept in Favorites.xml in the user folder. Listeners are told of every change.
    /// </summary>
    public sealed partial class FavoritesManager
    {
        private const string FileName = "Favorites.xml";

        private static readonly object instanceLock = new object();
        private static FavoritesManager instance;

        private readonly List<IFavoriteItemUpdated> listeners = new List<IFavoriteItemUpdated>();
        private readonly string filePath;

        private FavoritesManager(string filePath)
        {
            this.filePath = filePath;
            SaveGame = Load(filePath);
        }

        /// <summary>The stored favourites.</summary>
        public FavoritesSaveGame SaveGame { get; private set; }

        public static FavoritesManager Instance
        {
            get { return GetManager(); }
        }

        public static FavoritesManager GetManager()
        {
            lock (instanceLock)
            {
                if (instance == null)
                    instance = new FavoritesManager(UserFolder.GetFile(FileName));
                return instance;
            }
        }

        public static bool AddFavorite(FavoritesManager manager, int id, Type type, string name)
        {
            return manager.AddFavorite(id, type.Name, name);
        }

        public static bool RemoveFavorite(FavoritesManager manager, int id, Type type)
        {
            return manager.RemoveFavorite(id, type.Name);
        }

        /// <summary>Adds the favourite; false when that id and type are already in the list.</summary>
        public bool AddFavorite(int id, string type, string name)
        {
            FavoriteItem item;
            lock (SaveGame)
            {
                if (SaveGame.Favorites.Any(f => f.Id == id && string.Equals(f.Type, type, StringComparison.OrdinalIgnoreCase)))
                    return false;
                item = new FavoriteItem { Id = id, Type = type, Name = name };
                SaveGame.Favorites.Add(item);
                Save();
            }
            Notify(item, true);
            return true;
        }

        /// <summary>Removes the favourite; false when it was not in the list.</summary>
        public bool RemoveFavorite(int id, string type)
        {
            List<FavoriteItem> removed;
            lock (SaveGame)
            {
                removed = SaveGame.Favorites.Where(f => f.Id == id && string.Equals(f.Type, type, StringComparison.OrdinalIgnoreCase)).ToList();
                if (removed.Count == 0)
                    return false;
                SaveGame.Favorites.RemoveAll(removed.Contains);
                Save();
            }
            foreach (FavoriteItem item in removed)
                Notify(item, false);
            return true;
        }

        /// <summary>Stores a new name for the favourite; false when it is not in the list.</summary>
        public bool RenameFavorite(int id, string type, string name)
        {
            FavoriteItem item;
            lock (SaveGame)
            {
                item = SaveGame.Favorites.FirstOrDefault(f => f.Id == id && string.Equals(f.Type, type, StringComparison.OrdinalIgnoreCase));
                if (item == null)
                    return false;
                item.Name = name;
                Save();
            }
            // Listeners drop the entry under its old name and show it under the new one.
            Notify(item, false);
            Notify(item, true);
            return true;
        }

        public void AddToFavorites(int id, string type, string name)
        {
            AddFavorite(id, type, name);
        }

        public void RemoveFromFavorites(int id, string type)
        {
            RemoveFavorite(id, type);
        }

        public void AddFavoriteToFavoritesList(int id, string type, string name)
        {
            AddFavorite(id, type, name);
        }

        public void RemoveFavoriteFromFavorites(int id, string type)
        {
            RemoveFavorite(id, type);
        }

        /// <summary>Registers a listener told of every added or removed favourite.</summary>
        public void Subscribe(IFavoriteItemUpdated listener)
        {
            lock (listeners)
            {
                if (!listeners.Contains(listener))
                    listeners.Add(listener);
            }
        }

        private void Notify(FavoriteItem item, bool added)
        {
            IFavoriteItemUpdated[] current;
            lock (listeners)
                current = listeners.ToArray();
            foreach (IFavoriteItemUpdated listener in current)
                listener.FavoriteItemUpdated(item, added);
        }

        private void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FavoritesSaveGame));
            using (StreamWriter writer = new StreamWriter(filePath))
                serializer.Serialize(writer, SaveGame);
        }

        private static FavoritesSaveGame Load(string path)
        {
            if (!File.Exists(path))
                return new FavoritesSaveGame();
            XmlSerializer serializer = new XmlSerializer(typeof(FavoritesSaveGame));
            using (StreamReader reader = new StreamReader(path))
                return (FavoritesSaveGame)serializer.Deserialize(reader);
        }
    }

    /// <summary>The favourites file's content.</summary>
    [XmlRoot("Favorites")]
    public sealed partial class FavoritesSaveGame
    {
        [XmlElement("Favorite")]
        public List<FavoriteItem> Favorites { get; set; } = new List<FavoriteItem>();
    }

    /// <summary>One favourite: the object's id, its type name ("Player", "Staff", "Club", "Nation", ...) and its name.</summary>
    public sealed partial class FavoriteItem
    {
        [XmlAttribute]
        public int Id { get; set; }

        [XmlAttribute]
        public string Type { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlIgnore]
        public int ItemId
        {
            get { return Id; }
        }

        /// <summary>The list the favourite belongs to; null for a type name outside FavoriteType.</summary>
        [XmlIgnore]
        public FavoriteType? ListType
        {
            get
            {
                FavoriteType type;
                return Enum.TryParse(Type, true, out type) ? type : null;
            }
        }
    }

    public enum FavoriteType
    {
        Player,
        Staff,
        Club,
        Nation
    }

    /// <summary>Told when a favourite is added (added true) or removed.</summary>
    public interface IFavoriteItemUpdated
    {
        void FavoriteItemUpdated(FavoriteItem item, bool added);
    }

    /// <summary>Names of the favourite lists used by the web service.</summary>
    public static partial class Sections
    {
        public static partial class NORVATEC_static_text
        {
            /// <summary>The players' favourite list (type name "Player").</summary>
            public const string FavoritesBox = "Player";
        }
    }

    public enum ManagementApp
    {
        None,
        ClubMenu
    }
}
