using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml.Serialization;
using Norvatec.Framework.ActionsCenter.XML;
using App.Views;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace Norvatec.Framework.ActionsCenter
{
    /// <summary>
    /// The actions centre: actions, presets and categories, loaded from and saved to Actions.xml in
    /// the user folder, and the actions performed on the loaded game's objects.
    /// </summary>
    public static partial class ActionManager
    {
        private const string FileName = "Actions.xml";

        private static readonly object documentLock = new object();
        private static ActionsDocument document;

        /// <summary>Whether a search looks through every action, not only the listed ones.</summary>
        public static bool? SearchAll { get; set; }

        public static List<FMAction> Actions
        {
            get { return Document.Actions; }
        }

        /// <summary>The presets by name.</summary>
        public static Dictionary<string, ActionManagerExporter> availablePresets
        {
            get
            {
                Dictionary<string, ActionManagerExporter> presets = new Dictionary<string, ActionManagerExporter>(StringComparer.OrdinalIgnoreCase);
                foreach (ActionPreset preset in Document.Presets)
                {
                    if (!string.IsNullOrEmpty(preset.Name) && !presets.ContainsKey(preset.Name))
                        presets.Add(preset.Name, new ActionManagerExporter { Preset = preset });
                }
                return presets;
            }
        }

        public static List<string> GetCategories()
        {
            return Document.Categories;
        }

        /// <summary>Adds the category, once, and saves the actions file.</summary>
        public static void AddCategory(string category)
        {
            lock (documentLock)
            {
                if (!Document.Categories.Contains(category))
                    Document.Categories.Add(category);
                Save();
            }
        }

        /// <summary>The enabled actions for the destination, by category, as action names.</summary>
        public static Dictionary<string, List<string>> GetActionsForDestinationType(DestinationType destination)
        {
            Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>();
            lock (documentLock)
            {
                foreach (FMAction action in Document.Actions.Where(a => a.Enabled && a.DestinationType == destination))
                {
                    string category = action.Category ?? string.Empty;
                    List<string> names;
                    if (!groups.TryGetValue(category, out names))
                    {
                        names = new List<string>();
                        groups.Add(category, names);
                    }
                    names.Add(action.Name);
                }
            }
            return groups;
        }

        public static Dictionary<string, List<string>> GetPresetsForDestinationType(DestinationType destination)
        {
            return GetActionsForDestinationType(destination);
        }

        public static Dictionary<string, List<string>> getGroupedActionList(DestinationType destination)
        {
            return GetActionsForDestinationType(destination);
        }

        public static Dictionary<string, List<string>> GetShortlist(DestinationType destination)
        {
            return GetActionsForDestinationType(destination);
        }

        /// <summary>The named action as JSON for the console; empty when there is no such action.</summary>
        public static string GenerateJsonToConsoleAction(string actionName)
        {
            FMAction action;
            lock (documentLock)
                action = Document.Actions.FirstOrDefault(a => string.Equals(a.Name, actionName, StringComparison.OrdinalIgnoreCase));
            return action == null ? string.Empty : ToJson(action);
        }

        /// <summary>The enabled action of that name (the name a menu lists); null when there is none.</summary>
        public static FMAction GetAction(string actionName)
        {
            lock (documentLock)
                return Document.Actions.FirstOrDefault(a => a.Enabled && string.Equals(a.Name, actionName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Keeps the action among the actions the menus list, in place of the one of the same name
        /// and destination, and saves the actions file.
        /// </summary>
        public static void AddAction(FMAction action)
        {
            lock (documentLock)
            {
                if (!Document.Actions.Contains(action))
                {
                    int index = Document.Actions.FindIndex(a => string.Equals(a.Name, action.Name, StringComparison.OrdinalIgnoreCase) && a.DestinationType == action.DestinationType);
                    if (index < 0)
                        Document.Actions.Add(action);
                    else
                        Document.Actions[index] = action;
                }
                Save();
            }
        }

        /// <summary>
        /// Keeps the preset, in place of the one of the same name, with its actions among those
        /// the menus list, and saves the actions file.
        /// </summary>
        public static void SavePreset(ActionPreset preset)
        {
            lock (documentLock)
            {
                Document.Presets.RemoveAll(p => p != preset && string.Equals(p.Name, preset.Name, StringComparison.OrdinalIgnoreCase));
                if (!Document.Presets.Contains(preset))
                    Document.Presets.Add(preset);
                foreach (FMAction action in preset.Actions)
                    AddAction(action);
                Save();
            }
        }

        /// <summary>
        /// Runs the named preset: performs each of its enabled actions on the object it names,
        /// and gives the preset's actions as JSON. Empty when there is no such preset.
        /// </summary>
        public static string ExecutePreset(string presetName)
        {
            ActionPreset preset;
            lock (documentLock)
                preset = Document.Presets.FirstOrDefault(p => string.Equals(p.Name, presetName, StringComparison.OrdinalIgnoreCase));
            if (preset == null || !preset.Enabled)
                return string.Empty;

            List<FMAction> actions = preset.Actions.Where(a => a.Enabled).ToList();
            foreach (FMAction action in actions)
            {
                BaseObject target = FindObject(action.ObjectId, action.DestinationType);
                if (target != null)
                    PerformAction(action, target);
            }
            return ToJson(actions);
        }

        /// <summary>
        /// Performs the action on the loaded object of that kind (the destination) and id. False
        /// when no loaded object has the id or the action does nothing to it.
        /// </summary>
        public static bool PerformAction(ActionTypes type, int gameId, DestinationType destination)
        {
            BaseObject target = FindObject(gameId, destination);
            return target != null && Perform(type, target);
        }

        /// <summary>
        /// Performs the action of that name (as a menu lists it) on the object. False when there is
        /// no such action or it does nothing to the object.
        /// </summary>
        public static bool PerformAction(string actionName, BaseObject target)
        {
            FMAction action = GetAction(actionName);
            return action != null && target != null && PerformAction(action, target);
        }

        private static bool PerformAction(FMAction action, BaseObject target)
        {
            ActionTypes type;
            return action.TryGetType(out type) && Perform(type, target);
        }

        /// <summary>
        /// Changes the object as the action says and writes it into the game: a player's injury, bans,
        /// inspiration, morale, condition and fitness; a staff member's morale; for a club, nation
        /// or city, each of its players. False when the action does nothing to the object.
        /// </summary>
        private static bool Perform(ActionTypes type, BaseObject target)
        {
            Player player = target as Player;
            if (player != null)
            {
                switch (type)
                {
                    case ActionTypes.HealFromService:
                    case ActionTypes.RemoveInjury:
                        player.IsInjured = false;
                        break;
                    case ActionTypes.Inspire:
                        player.IsInspired = true;
                        break;
                    case ActionTypes.RemoveBans:
                        player.IsBanned = false;
                        break;
                    case ActionTypes.DestroyPlayer:
                        player.IsInspired = false;
                        player.Morale = 0;
                        player.Condition = 0;
                        player.Fitness = 0;
                        break;
                }
                GameObjectManager.WriteObject(player);
                return true;
            }

            Staff staff = target as Staff;
            if (staff != null)
            {
                if (type != ActionTypes.DestroyPlayer)
                    return false;
                staff.Morale = 0;
                GameObjectManager.WriteObject(staff);
                return true;
            }

            bool performed = false;
            foreach (Player member in PlayersOf(target))
                performed |= Perform(type, member);
            return performed;
        }

        /// <summary>The loaded players of a club, nation or city; none for other objects.</summary>
        private static List<Player> PlayersOf(BaseObject group)
        {
            GameContext game = Context.CurrentGame;
            if (game == null || game.Players == null)
                return new List<Player>();
            if (group is Club)
                return game.Players.Where(p => p.Club == group).ToList();
            if (group is Nation)
                return game.Players.Where(p => p.Nation == group).ToList();
            if (group is City)
                return game.Players.Where(p => p.City == group).ToList();
            return new List<Player>();
        }

        /// <summary>The loaded object of the destination's kind with that id; null when there is none.</summary>
        private static BaseObject FindObject(int id, DestinationType destination)
        {
            GameContext2 game = Context.CurrentGame as GameContext2;
            if (game == null)
                return null;
            switch (destination)
            {
                case DestinationType.Player:
                case DestinationType.Engine:
                    return game.Players.FirstOrDefault(p => p.GameId == id);
                case DestinationType.STAFF:
                case DestinationType.StaffsHashStaffPosition:
                case DestinationType.StaffPositionStaffsHash:
                    return game.Staff.FirstOrDefault(s => s.Id == id);
                case DestinationType.CLUB:
                    return game.Clubs.FirstOrDefault(c => c.Id == id);
                case DestinationType.NATION:
                    return game.Nations.FirstOrDefault(n => n.Id == id);
                case DestinationType.CITY:
                    return game.Cities.FirstOrDefault(c => c.Id == id);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Makes the named action for the object with that id and destination and, for the engine's
        /// player actions, performs it on the loaded player with that id.
        /// </summary>
        public static FMAction CreateRetireAction(string actionName, int objectId, DestinationType destination)
        {
            FMAction action = new FMAction { Name = actionName, ObjectId = objectId, DestinationType = destination };
            if (destination != DestinationType.Engine)
                return action;
            Player player = FindObject(objectId, destination) as Player;
            if (player == null)
                return action;

            switch (actionName)
            {
                case ConstantsCenter.HealPlayer:
                    player.IsInjured = false;
                    break;
                case ConstantsCenter.InspirePlayer:
                    player.IsInspired = true;
                    break;
                case ConstantsCenter.RemovePlayerBans:
                    player.IsBanned = false;
                    break;
            }
            GameObjectManager.WriteObject(player);
            return action;
        }

        private static ActionsDocument Document
        {
            get
            {
                lock (documentLock)
                {
                    if (document == null)
                        document = Load();
                    return document;
                }
            }
        }

        private static ActionsDocument Load()
        {
            string path = Norvatec.Framework.Managers.UserFolder.GetFile(FileName);
            if (!File.Exists(path))
                return new ActionsDocument();
            XmlSerializer serializer = new XmlSerializer(typeof(ActionsDocument));
            using (StreamReader reader = new StreamReader(path))
                return (ActionsDocument)serializer.Deserialize(reader);
        }

        private static void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ActionsDocument));
            using (StreamWriter writer = new StreamWriter(Norvatec.Framework.Managers.UserFolder.GetFile(FileName)))
                serializer.Serialize(writer, document);
        }

        private static string ToJson(object value)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(value.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
