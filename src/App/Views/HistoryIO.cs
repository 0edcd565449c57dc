using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The start points of the players' progress histories, one line "save|player id|date" each in
    /// ProgressHistory.txt of the user's folder.
    /// </summary>
    internal static class HistoryIO
    {
        private static string FilePath
        {
            get { return Path.Combine(LanguageSettings.RoamingDir, "ProgressHistory.txt"); }
        }

        private static string Key(object save, int playerId)
        {
            return Convert.ToString(save, CultureInfo.InvariantCulture) + "|" + playerId.ToString(CultureInfo.InvariantCulture);
        }

        private static Dictionary<string, string> Load()
        {
            Dictionary<string, string> starts = new Dictionary<string, string>();
            if (File.Exists(FilePath))
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    int cut = line.LastIndexOf('|');
                    if (cut > 0)
                        starts[line.Substring(0, cut)] = line.Substring(cut + 1);
                }
            return starts;
        }

        /// <summary>True when the player already has a history start in this save, which a new start replaces (so the user is asked first).</summary>
        internal static bool CanCreateHistory(int playerId, object save, GameContext game)
        {
            return game != null && Load().ContainsKey(Key(save, playerId));
        }

        /// <summary>
        /// Starts the player's history at the game's date: the start is kept, and he gets a point in
        /// each series of progress the game keeps for players, with his current value at that date,
        /// which the history chart draws. A point he already has at that date takes the new value.
        /// </summary>
        internal static void SetHistoryStart(Player player)
        {
            GameContext game = player.GameContext;
            if (game == null)
                return;
            Dictionary<string, string> starts = Load();
            starts[Key(game.DataContext, player.ManagerIdOffset)] = game.CurrentDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> start in starts)
                lines.Add(start.Key + "|" + start.Value);
            Directory.CreateDirectory(LanguageSettings.RoamingDir);
            File.WriteAllLines(FilePath, lines);
            // The series are those the game keeps for its players; a point of each is the pattern of his new one.
            foreach (PlayerProgress series in game.Players.SelectMany(p => p.Progress).GroupBy(p => new { p.Key, p.Name }).Select(g => g.First()).ToList())
            {
                PlayerProgress point = player.Progress.FirstOrDefault(p => p.Key == series.Key && p.Name == series.Name && p.Date.Date == game.CurrentDate.Date);
                if (point == null)
                {
                    point = (PlayerProgress)GameObjectManager.CreateObject(series);
                    point.Date = game.CurrentDate;
                    player.Progress.Add(point);
                }
                point.Value = CurrentValue(player, series.Name);
                GameObjectManager.WriteObject(point);
            }
            GameObjectManager.WriteObject(player);
        }

        /// <summary>The player's current value of a series: his own property of that name, else his attribute's.</summary>
        private static int CurrentValue(Player player, string name)
        {
            object owner;
            PropertyInfo property = GameObjectManager.PropertyAt(player, name, out owner) ?? GameObjectManager.PropertyAt(player.Attributes, name, out owner);
            return Convert.ToInt32(property.GetValue(owner), CultureInfo.InvariantCulture);
        }
    }
}
