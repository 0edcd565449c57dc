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

        public static Dictionary<string, List<string>> c014a597243feeefb68ac00d54fb3ae90(DestinationType destination)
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

        /// <summary>
        /// Runs the named preset: performs each of its enabled actions that the program performs on a
        /// player, and gives the preset's actions as JSON. Empty when there is no such preset.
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
                ActionTypes type;
                if (Enum.TryParse(action.Name, true, out type))
                    PerformAction(type, action.ObjectId, action.DestinationType);
            }
            return ToJson(actions);
        }

        /// <summary>
        /// Performs the action on the loaded player with that game id. False when the destination is
        /// not a player or no loaded player has the id.
        /// </summary>
        public static bool PerformAction(ActionTypes type, int gameId, DestinationType destination)
        {
            if (destination != DestinationType.Player)
                return false;
            Player player = FindPlayer(p => p.GameId == gameId);
            if (player == null)
                return false;

            switch (type)
            {
                case ActionTypes.HealFromService:
                case ActionTypes.RemoveInjury:
                    GameWriter.Write(player, "IsInjured", false);
                    break;
                case ActionTypes.Inspire:
                    GameWriter.Write(player, "IsInspired", true);
                    break;
                case ActionTypes.DestroyPlayer:
                    GameWriter.Write(player, "IsInspired", false);
                    GameWriter.Write(player, "Morale", 0);
                    GameWriter.Write(player, "Condition", 0);
                    GameWriter.Write(player, "Fitness", 0);
                    break;
            }
            return true;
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
            Player player = FindPlayer(p => p.NorvatecId == objectId);
            if (player == null)
                return action;

            switch (actionName)
            {
                case ConstantsCenter.HealPlayer:
                    GameWriter.Write(player, "IsInjured", false);
                    break;
                case ConstantsCenter.InspirePlayer:
                    GameWriter.Write(player, "IsInspired", true);
                    break;
                case ConstantsCenter.RemovePlayerBans:
                    GameWriter.Write(player, "IsBanned", false);
                    break;
            }
            return action;
        }

        private static Player FindPlayer(Func<Player, bool> match)
        {
            GameContext game = Context.CurrentGame;
            if (game == null || game.Players == null)
                return null;
            return game.Players.FirstOrDefault(match);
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
