using System.Collections.Generic;
using System.Linq;
using App.Views;
using Norvatec.Framework.GameObjects;

namespace Norvatec.FmApplication
{
    /// <summary>Lists of the loaded game for the pages' pickers.</summary>
    public static class DatabaseHandler
    {
        /// <summary>The nations of the loaded game as (name, id), by name; empty while none is loaded.</summary>
        public static List<KeyValuePair<string, int>> CountriesNamesIDs()
        {
            GameContext2 game = Context.CurrentGame as GameContext2;
            if (game == null)
                return new List<KeyValuePair<string, int>>();
            return game.Nations.Select(nation => new KeyValuePair<string, int>(nation.Name, nation.ID)).OrderBy(pair => pair.Key).ToList();
        }
    }
}
