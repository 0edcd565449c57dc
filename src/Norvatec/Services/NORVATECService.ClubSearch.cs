/*
 * Searches the loaded club database and returns one page of up to 100 clubs, ordered by name. Each
 * filter is added to the IQueryable only when its input is given: name or ID, nation name or ID,
 * and a reputation comparison. The matching page is then mapped through MapSimpleClubs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Norvatec.Framework;
using Norvatec.Framework.GameObjects;

#endregion


namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        #region IFMRTEService Members

        public ServiceSimpleClub[] GetClubs(string name, string nation, int reputationSignal, int reputation, int page)
        {
            ServiceSimpleClub[] clubs = null;
            // If the database is missing or not yet loaded, the method returns null rather than an
            // empty array.
            if (Database != null && Database.Status == DatabaseStatus.Loaded)
            {
                IQueryable<Norvatec.Framework.GameObjects.Club> query = Database.Clubs.AsQueryable<Norvatec.Framework.GameObjects.Club>();

                if (!string.IsNullOrEmpty(name))
                {
                    int intNameInt;
                    // Text that parses as an integer is treated as a club ID. So "123" matches
                    // only the club with ID 123, not names containing "123".
                    if (int.TryParse(name, out intNameInt))
                    {
                        // User Search by the id
                        query = query.Where(c => c.ID == intNameInt);
                    }
                    else
                    {
                        // User Search by name
                        query = query.Where(c => c.SearchableNames.ToLower().Contains(name.Trim().ToLower()));
                    }
                }

                if (!string.IsNullOrEmpty(nation))
                {
                    int intNationInt;
                    // The nation filter follows the same rule: a numeric value matches the nation
                    // ID, and any other text is a case-insensitive substring match on the nation
                    // name.
                    if (int.TryParse(nation, out intNationInt))
                    {
                        // User Search by the id
                        query = query.Where(c => c.Nation.ID == intNationInt);
                    }
                    else
                    {
                        // User Search by name
                        query = query.Where(c => c.Nation.Name.ToLower().Contains(nation.Trim().ToLower()));
                    }
                }

                // A reputation of 0 turns the reputation filter off. A reputationSignal outside 0
                // to 3 also adds no filter.
                if (reputation != 0)
                {
                    switch (reputationSignal)
                    {
                        case 0:
                            query = query.Where(c => c.Reputation < reputation);
                            break;

                        case 1:
                            query = query.Where(c => c.Reputation <= reputation);
                            break;

                        case 2:
                            query = query.Where(c => c.Reputation > reputation);
                            break;

                        case 3:
                            query = query.Where(c => c.Reputation >= reputation);
                            break;
                    }
                }

                int pageSize = 100;
                // Pages are zero-based. For example, page 2 skips 200 clubs and returns clubs 201
                // to 300 in name order.
                int take = pageSize * page;

                List<Norvatec.Framework.GameObjects.Club> list = query.OrderBy(c => c.Name).Skip(take).Take(pageSize).ToList();
                // A page with no matches leaves clubs null, so callers see null for an empty
                // result as well as for an unloaded database.
                if (list.Count > 0)
                    clubs = MapSimpleClubs(list);
            }
            return clubs;
        }

        #endregion


    }
}
