/*
 * Answers a staff search against the loaded game database by stacking optional filters onto one
 * query, then returning a single page of matches. Name, team and nation text is read as an ID when
 * it parses as an integer, and as a case-insensitive substring otherwise. Age, CA and PA each
 * compare against a value by a signal code. Pages hold 50 entries, and the chosen slice goes
 * through ConvertStaffSorted.
 */
using System;
using System.Linq;
using System.ServiceModel.Web;
using System.ServiceModel;
using Norvatec.Framework.GameObjects;
using App.Views;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        public ServiceStaff[] GetStaff(string name, string team, string nation, int ageSignal, int age, int valueSignal, int caSignal, int ca, int paSignal, int pa,int page)
        {
            int pagesize = 50;
            // An empty array, not null, is returned when the database isn't loaded or the
            // requested page has no matches.
            ServiceStaff[] result = new ServiceStaff[0];
            if (Database != null && Database.Status == DatabaseStatus.Loaded)
            {
                // Each filter below is chained onto this query, and none of them runs until
                // ToList.
                var staffquery = ((GameContext2)Database).Staff.AsQueryable<Staff>();

                if(!string.IsNullOrWhiteSpace(name))
                {
                    int staffId;
                    // Numeric input is taken only as an ID, so name "123" matches the staff member
                    // with ID 123, not names containing those digits.
                    if (int.TryParse(name, out staffId))
                        staffquery = staffquery.Where(s => s.ID == staffId);
                    else
                        staffquery = staffquery.Where(s => s.SearchableNames.ToLower().Contains(name.Trim().ToLower()));
                }
                if(!string.IsNullOrWhiteSpace(team))
                {
                    int clubId;
                    // Whenever a team filter is given, staff without a contract are excluded
                    // before the club is read.
                    if (int.TryParse(team, out clubId))
                        staffquery = staffquery.Where(s => s.HasContract && s.Contract.Club.ID == clubId);
                    else
                        staffquery = staffquery.Where(s => s.HasContract && s.Contract.Club.ToString().ToLower().Contains(team.Trim().ToLower()));
                }
                if(!string.IsNullOrWhiteSpace(nation))
                {
                    int nationId;
                    if (int.TryParse(nation, out nationId))
                        staffquery = staffquery.Where(s => s.Nation.ID == nationId);
                    else
                        staffquery = staffquery.Where(s => s.Nation.Name.ToLower().Contains(nation.Trim().ToLower()));
                }

                // A value of zero means no filter, so an exact age of 0 can't be searched. Signal
                // 0 means equal, 1 less than, 2 at most and 3 at least; any other signal adds no
                // condition.
                if (age != 0)
                {
                    switch (ageSignal)
                    {
                        case 0:
                            staffquery = staffquery.Where(s => s.Age==age);
                            break;
                        case 1:
                            staffquery = staffquery.Where(s => s.Age<age);
                            break;
                        case 2:
                            staffquery = staffquery.Where(s => s.Age<=age);
                            break;
                        case 3:
                            staffquery = staffquery.Where(s => s.Age>= age);
                            break;
                    }
                }
                // The same zero and signal rules as for age apply to CA here and to PA below.
                if (ca != 0)
                {
                    switch (caSignal)
                    {
                        case 0:
                            staffquery = staffquery.Where(s => s.CA == ca);
                            break;
                        case 1:
                            staffquery = staffquery.Where(s => s.CA<ca);
                            break;
                        case 2:
                            staffquery = staffquery.Where(s => s.CA<=ca);
                            break;
                        case 3:
                            staffquery = staffquery.Where(s => s.CA>= ca);
                            break;
                    }
                }
                if(pa != 0)
                {
                    switch (paSignal)
                    {
                        case 0:
                            staffquery = staffquery.Where(s => s.PA == pa);
                            break;
                        case 1:
                            staffquery = staffquery.Where(s => s.PA < pa);
                            break;
                        case 2:
                            staffquery = staffquery.Where(s => s.PA <= pa);
                            break;
                        case 3:
                            staffquery = staffquery.Where(s => s.PA >= pa);
                            break;
                    }
                }
                // Page is zero-based: page 2 gives startindex 100, so entries 100 to 149 of the
                // filtered query are taken, in the query's own order.
                var startindex = pagesize * page;
                var resultsstaff = staffquery.Skip(startindex).Take(pagesize).ToList();
                if (resultsstaff.Count > 0)
                    result = ConvertStaffSorted(resultsstaff);
            }
            return result;
        }

    }
}
