/*
 * Searches the loaded player database with optional filters and returns one page of matches as
 * service objects. GetPlayers starts from every player and adds a condition for each text or
 * numeric criterion that is set. It then skips to the requested page and passes those players to
 * MapPlayers.
 */
using Norvatec.Framework;
using Norvatec.Framework.GameObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        #region Searching

        /// <summary>
        /// All given filters must hold together, and page is zero-based. Returns null rather than
        /// an empty array when no database is loaded or the requested page holds no players.
        /// </summary>
        public ServicePlayer[] GetPlayers(
            string name,
            string team,
            string nation,
            int ageSignal,
            int age,
            int valueSignal,
            int value,
            int caSignal,
            int ca,
            int paSignal,
            int pa,
            int page)
        {
            // Stays null unless the page yields at least one player.
            ServicePlayer[] ServicePlayer = null;

            if (Database != null)
            {
                IQueryable<Player> query = Database.Players.AsQueryable();

                if (!String.IsNullOrWhiteSpace(name))
                {
                    int playerId;
                    // Text that parses as an integer is treated as a player ID, so "123" finds the
                    // player whose ID is 123, not names containing those digits. Otherwise a
                    // trimmed, case-insensitive fragment of SearchableNames must match.
                    if (int.TryParse(name, out playerId)) query = query.Where(player => player.ID == playerId);
                    else query = query.Where(player => player.SearchableNames.ToLower().Contains(name.Trim().ToLower()));
                }
                if (!String.IsNullOrWhiteSpace(team))
                {
                    int teamId;
                    // Both branches check HasContract before reading Contract, so players without
                    // a contract are left out whenever a team is given. Numeric text means a club
                    // ID, and other text is matched against the club's string form.
                    if (int.TryParse(team, out teamId)) query = query.Where(player => player.HasContract && player.Contract.Club.ID == teamId);
                    else query = query.Where(player => player.HasContract && player.Contract.Club.ToString().ToLower().Contains(team.Trim().ToLower()));
                }
                if (!String.IsNullOrWhiteSpace(nation))
                {
                    int nationId;
                    // Same rule as the other text filters: numeric text matches the nation ID, and
                    // other text matches a case-insensitive fragment of the nation name.
                    if (int.TryParse(nation, out nationId)) query = query.Where(player => player.Nation.ID == nationId);
                    else query = query.Where(player => player.Nation.Name.ToLower().Contains(nation.Trim().ToLower()));
                }

                // Zero switches a numeric filter off, so age, value, CA or PA can never be
                // searched for as exactly zero. Signal codes are 0 equal, 1 at least, 2 greater
                // than and 3 less than; any other signal adds no filter.
                if (age != 0)
                {
                    switch (ageSignal)
                    {
                        case 0:
                            query = query.Where(player => player.Age == age);
                            break;
                        case 1:
                            query = query.Where(player => player.Age >= age);
                            break;
                        case 2:
                            query = query.Where(player => player.Age > age);
                            break;
                        case 3:
                            query = query.Where(player => player.Age < age);
                            break;
                    }
                }

                // Uses the same zero-means-off rule and signal codes as the age filter.
                if (value != 0)
                {
                    switch (valueSignal)
                    {
                        case 0:
                            query = query.Where(player => player.Value == value);
                            break;
                        case 1:
                            query = query.Where(player => player.Value >= value);
                            break;
                        case 2:
                            query = query.Where(player => player.Value > value);
                            break;
                        case 3:
                            query = query.Where(player => player.Value < value);
                            break;
                    }
                }

                // Current ability filter, with the same signal codes.
                if (ca != 0)
                {
                    switch (caSignal)
                    {
                        case 0:
                            query = query.Where(player => player.CA == ca);
                            break;
                        case 1:
                            query = query.Where(player => player.CA >= ca);
                            break;
                        case 2:
                            query = query.Where(player => player.CA > ca);
                            break;
                        case 3:
                            query = query.Where(player => player.CA < ca);
                            break;
                    }
                }

                // Potential ability filter, with the same signal codes.
                if (pa != 0)
                {
                    switch (paSignal)
                    {
                        case 0:
                            query = query.Where(player => player.PA == pa);
                            break;
                        case 1:
                            query = query.Where(player => player.PA >= pa);
                            break;
                        case 2:
                            query = query.Where(player => player.PA > pa);
                            break;
                        case 3:
                            query = query.Where(player => player.PA < pa);
                            break;
                    }
                }

                int count = Constants.WEB_PAGE_SIZE;
                // Pages start at zero. With a page size of 20, page 2 skips 40 players and returns
                // at most the next 20.
                int skip = count * page;
                // The chained filters are applied here, when the page is materialised into a list.
                List<Player> searchResults = query.Skip(skip).Take(count).ToList();

                // An empty page skips mapping, so the method returns null.
                if (searchResults.Count > 0)
                {
                    ServicePlayer = MapPlayers(searchResults);
                }
            }

            return ServicePlayer;
        }

        #endregion
    }
}
