/*
 * Searches the current game's objects by name for the search dialog. The scope picks one
 * collection, each object's ToString text is tested with MatchesPattern, and every match is added
 * to three parallel stores.
 */
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The text search of the search dialog, over the kind of object its scope names.
    /// </summary>
    internal sealed partial class SearchDialog
    {
        /// <summary>
        /// Lists the objects of the scope whose names match the pattern; resultEntries, resultKeys
        /// and the list's rows line up by index. Gives the number found.
        /// </summary>
        private int SearchByText(string pattern)
        {
            // The three stores are reset before the game check, so a call without a GameContext2
            // still leaves empty results and an empty list.
            this.resultEntries = new List<KeyValuePair<LoadContext, string>>();
            this.resultKeys = new List<LoadContext>();
            this.SearchResultList.Items.Clear();
            // Only a GameContext2 exposes the collections used here; any other context, or none,
            // gives 0.
            GameContext2 game = GameContext.Instance as GameContext2;
            if (game == null)
                return 0;
            IEnumerable<BaseObject> candidates;
            // Each scope reads exactly one collection; a scope with no case searches an empty
            // array and finds nothing.
            switch (this.SearchScope)
            {
                case SearchScope2.Players:
                    candidates = game.Players;
                    break;
                case SearchScope2.Staff:
                    candidates = game.Staff;
                    break;
                case SearchScope2.Clubs:
                    candidates = game.Clubs;
                    break;
                case SearchScope2.Teams:
                    candidates = game.Teams;
                    break;
                case SearchScope2.Nations:
                    candidates = game.Nations;
                    break;
                case SearchScope2.Cities:
                    candidates = game.Cities;
                    break;
                case SearchScope2.Leagues:
                    candidates = game.Leagues;
                    break;
                case SearchScope2.Weather:
                    candidates = game.Weathers;
                    break;
                case SearchScope2.Stadiums:
                    candidates = game.Stadiums;
                    break;
                case SearchScope2.Languages:
                    candidates = game.Languages;
                    break;
                case SearchScope2.LocalRegions:
                    candidates = game.LocalRegions;
                    break;
                default:
                    candidates = new BaseObject[0];
                    break;
            }
            foreach (BaseObject candidate in candidates)
            {
                string name = candidate.ToString();
                // Objects whose ToString gives null are skipped before matching.
                if (name == null || !MatchesPattern(name, pattern))
                    continue;
                // Adding to all three stores in one step keeps row i of the list, resultKeys[i]
                // and resultEntries[i] on the same object.
                this.resultEntries.Add(new KeyValuePair<LoadContext, string>(candidate.Context, name));
                this.resultKeys.Add(candidate.Context);
                this.SearchResultList.Items.Add(name);
            }
            // Equals the number of rows added, since every match adds one key and one row.
            return this.resultKeys.Count;
        }
    }
}
