/*
 * Exposes service operations that add or remove staff and clubs from the favorites list and return
 * a player's stats, plus private helpers that map game objects into service types. The favorites
 * operations act only when the framework version number is 1704. On any other version they set the
 * HTTP response status to 501 Not Implemented and return false. Every public operation needs a
 * loaded database of the Click game type and a non-zero id; otherwise it returns false or null
 * without touching anything.
 */
using System.Collections.Generic;
using System.Linq;
using System;

using Norvatec.Framework.GameObjects;

namespace Norvatec.Services
{
	public partial class NORVATECService : IFMRTEService
	{
		public bool AddRemoveStaffToFavorites(int Id, bool Add) {
			bool result = false;
			
			if (Norvatec.Framework.Utils.FMVersion.VersionNumber == 1704) {
				if (Database != null && Database.ActiveGameType == Norvatec.Framework.FMGameType.Click && Id != 0) {
					Framework.Managers.FavoritesManager manager = Framework.Managers.FavoritesManager.GetManager();
				
					if (Add) {
						// Adding needs the staff to exist, because its full name is stored with
						// the favorite; an unknown id leaves the result false.
						Staff staff = Database.Staffs.FirstOrDefault(s => s.Id == Id);
					
						if (staff != null) {
							result = Framework.Managers.FavoritesManager.AddFavorite(manager, staff.Id, typeof(Staff), staff.FullName);
						}
					} else {
						// Removal does not look up the staff; the result is whatever
						// RemoveFavorite reports.
						result = Framework.Managers.FavoritesManager.RemoveFavorite(manager, Id, typeof(Staff));
					}
				}
			} else {
				System.ServiceModel.Web.WebOperationContext woc = System.ServiceModel.Web.WebOperationContext.Current;
				woc.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.NotImplemented;
			}

			return result;
		}

		public bool AddRemoveClubToFavorites(int Id, bool Add) {
			bool result = false;
			
			if (Norvatec.Framework.Utils.FMVersion.VersionNumber == 1704) {
				if (Database != null && Database.ActiveGameType == Norvatec.Framework.FMGameType.Click && Id != 0) {
					Framework.Managers.FavoritesManager manager = Framework.Managers.FavoritesManager.GetManager();
				
					if (Add) {
						Club club = Database.Clubs.FirstOrDefault(c => c.Id == Id);
					
						if (club != null) {
							result = Framework.Managers.FavoritesManager.AddFavorite(manager, club.Id, typeof(Club), club.Name);
						}
					} else {
						// The return value of RemoveFavorite is not used, so any removal request
						// that gets this far reports true.
						Framework.Managers.FavoritesManager.RemoveFavorite(manager, Id, typeof(Club));
						result = true;
					}
				}
			} else {
				System.ServiceModel.Web.WebOperationContext woc = System.ServiceModel.Web.WebOperationContext.Current;
				woc.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.NotImplemented;
			}

			return result;
		}

		public ServicePlayerStats GetPlayerStats(int playerId) {
			ServicePlayerStats result = null;
			
			if (Database != null && Database.ActiveGameType == Norvatec.Framework.FMGameType.Click && playerId != 0) {
				Player player = Database.Players.FirstOrDefault(p => p.Id == playerId);
				
				// A player id with no match leaves the result null.
				if (player != null) result = GetServicePlayerStats(player);
			}
			
			return result;
		}

		#region Private Instance Methods

		private ServicePlayerStat BuildPlayerStat(Type type, object obj, string name) {
			ServicePlayerStat result = new ServicePlayerStat();
			result.Name = name;
			
			List<ServicePlayerStatItem> items = new List<ServicePlayerStatItem>();
			
			System.Reflection.PropertyInfo[] properties = type.GetProperties();
			
			for (int i = 0; i < properties.Length; i++) {
				System.Reflection.PropertyInfo pi = properties[i];
				object pv = pi.GetValue(obj, null);
				
				int value = 0;
				
				// Only values whose text parses as an int become items: a property holding 12
				// gives an item of 12, while one printing as 12.5 or as text is skipped.
				if (int.TryParse(pv.ToString(), out value)) {
					ServicePlayerStatItem item = new ServicePlayerStatItem();
					item.Name = pi.Name;
					item.Value = value;
					
					items.Add(item);
				}
			}
			
			// Total is the sum of the kept items, so items 3, 5 and 7 give 15, and no items give
			// 0.
			result.Total = items.Sum(v => v.Value);
			result.Items = items.ToArray();
			
			return result;
		}

		private ServiceContract MapContract(Framework.GameObjects.Contract contract) {
			ServiceContract result = null;
			
			if (contract != null) {
				result = new ServiceContract();
				// IsRenewing is true whenever a renewal negotiation object is present.
				result.IsRenewing = (contract.RenewalNegotiation != null);
				result.ContractType = contract.ContractType;
				
				result.StartDate = contract.StartDate.ToString(Framework.Core.Constants.UTCDateTimeFormat);
				result.ExpiryDate = contract.ExpiryDate.ToString(Framework.Core.Constants.UTCDateTimeFormat);
				
				result.SquadStatus = contract.SquadStatus;
				result.ContractLengths = GetServiceContractLengths(contract);
				result.Clauses = GetServiceContractClauses(contract);
				// These casts to int drop any fractional part of the amounts.
				result.AmountSpentOnAgent = (int)contract.AmountSpentOnAgent;
				result.WeeklyWage = (int)contract.PlayerWages.CurrencyWage;
				result.YearlyWage = (int)contract.PlayerWages.YearlyWage;
				result.JobType = contract.JobType;
			}
			
			return result;
		}
		
		private ServicePlayer[] MapPlayers(List<Player> players) {
			ServicePlayer[] results = null;
			
			List<ServicePlayer> items = new List<ServicePlayer>();

			foreach (Player player in players) {
				// The second argument is true only when fewer than 99 players are being mapped.
				ServicePlayer sp = BuildServicePlayer(player, (players.Count < 99));
				items.Add(sp);
			}

			// Sorting by last name happens after mapping, so the output order does not follow the
			// input order.
			results = items.OrderBy(x => x.LastName).ToArray();

			return results;
		}

		#endregion
	}
}
