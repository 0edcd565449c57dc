/*
 * Maps a Club's sponsors, debts and teams into service-layer arrays. Each helper starts from an
 * empty array and replaces it only when the source collection is non-null and non-empty, so
 * callers get an empty array rather than null. GetClubTeams hands each Team to ToServiceTeam,
 * which fills in defaults for a missing badge, manager and players. CopyTacticFamiliarity moves
 * data the other way, from a service object into a framework TacticFamiliarity. The nested
 * DelegateCache exposes one shared Instance with small label, filter, conversion and freeze
 * helpers, and several of its checks compare against values read at run time from the resource
 * readers rather than fixed constants.
 */
using System;
using System.Linq;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Norvatec.Framework.Freezer;

namespace Norvatec.Services
{
	public partial class NORVATECService : IFMRTEService
	{
		/// <summary>
		/// Only active sponsors are kept, each projected to Id, Name as Title, and LogoUrl, so two
		/// sponsors with one inactive yield a one-element array. The club itself is dereferenced
		/// without a check, so club must not be null here.
		/// </summary>
		private ServiceSponsor[] GetClubSponsors(Club club)
		{
			ServiceSponsor[] sponsors = new ServiceSponsor[] { };
			if (club.Sponsors != null && club.Sponsors.Count > 0)
			{
				sponsors = club.Sponsors.Where(s => s.Active).Select(s => new ServiceSponsor() { Id = s.Id, Title = s.Name, LogoUrl = s.LogoUrl }).ToArray();
			}
			return sponsors;
		}

		/// <summary>
		/// Debts are filtered through the shared DelegateCache instance's IsDebtModerate predicate,
		/// and only each debt's Value is carried into its ServiceLoan. A null or empty debt list
		/// gives an empty array.
		/// </summary>
		private ServiceLoan[] GetClubLoans(Club club)
		{
			ServiceLoan[] loans = new ServiceLoan[] { };
			if (club.SouldDebts != null && club.SouldDebts.Count > 0)
			{
				loans = club.SouldDebts.Where(DelegateCache.Instance.IsDebtModerate).Select(c => new ServiceLoan() { Value = c.Value }).ToArray();
			}
			return loans;
		}

		/// <summary>
		/// Unlike the sponsor and loan helpers, this one also tolerates a null club and returns an
		/// empty array for it. Teams keep their source order.
		/// </summary>
		private ServiceTeam[] GetClubTeams(Club club)
		{
			ServiceTeam[] teams = new ServiceTeam[] { };
			bool teamsHaveValue = club != null && club.Teams != null && club.Teams.Count > 0;

			if (teamsHaveValue)
			{
				teams = club.Teams.Select(t => ToServiceTeam(t)).ToArray();
			}
			return teams;
		}

		private ServiceTacticFamiliarity[] GetClubTacticFamiliarities(Club club)
		{
			ServiceTacticFamiliarity[] familiarities = new ServiceTacticFamiliarity[] {};

			return familiarities;
		}

		/// <summary>
		/// Copies the eight familiarity fields from sf into f, narrowing each with an explicit byte
		/// cast. In an unchecked context a source value of 300 would arrive as 44, so values are
		/// expected within 0 to 255. sf is only read, and f is changed in place.
		/// </summary>
		private void CopyTacticFamiliarity(TacticFamiliarity f, ServiceTacticFamiliarity sf)
		{
			f.Height = (byte) sf.Height;
			f.Crossing = (byte)sf.Crossing;
			f.OffSideRisk = (byte)sf.OffSideRisk;
			f.Cover = (byte)sf.Cover;
			f.Marking = (byte)sf.Marking;
			f.Kickout = (byte)sf.Kickout;
			f.PassReception = (byte)sf.PassReception;
			f.Counterattack = (byte)sf.Counterattack;
		}

		#region ServiceMaping
		/// <summary>
		/// Builds a ServiceTeam with fallbacks. A team without a Badge gets Club.DEFAULT_LOGO, a
		/// missing Manager stays null, and null Players becomes an empty array so callers can
		/// iterate without a check. Players are copied into a list before MapPlayers receives them.
		/// </summary>
		private ServiceTeam ToServiceTeam(Team team)
		{
			ServiceTeam serviceTeam = new ServiceTeam();
			serviceTeam.Id = team.Id;
			serviceTeam.Name = team.Name;
			serviceTeam.IsUserTeam = team.IsUserTeam;
			string logoUrl;
			if (team.Badge != null)
			{
				logoUrl = team.Badge.LogoUrl;
			}
			else
			{
				logoUrl = Club.DEFAULT_LOGO;
			}
			serviceTeam.LogoUrl = logoUrl;
			serviceTeam.Manager = (team.Manager != null) ? BuildServiceStaff(team.Manager) : null;
			serviceTeam.Players = ((team.Players != null) ? MapPlayers(team.Players.ToList<Player>()) : new ServicePlayer[0]);
			return serviceTeam;
		}
		#endregion

		[Serializable]
		internal sealed partial class DelegateCache
		{
			/// <summary>
			/// Being static, each delegate slot is shared by every instance and holds null until
			/// something assigns it.
			/// </summary>
			public static Predicate<BaseObject> BaseObjectPredicate;
			public static Func<ServiceRetirement, string> RetirementLabel;
			public static Func<ServiceFutureTransfer, string> FutureTransferLabel;
			public static Func<ServicePlayerBasic, string> PlayerBasicLabel;
			public static Func<ServiceTeamBasic, string> TeamBasicLabel;
			public static Func<Player, string> PlayerName;
			public static Action<Player> PlayerFreezeAction;
			public static Action<Player> PlayerLockAction;
			public static Action<Staff> StaffFreezeAction;
			public static Action<Staff> StaffLockAction;
			public static Predicate<FavoriteItem> FavoriteFilter;
			public static Func<FavoriteItem, int> FavoriteSortKey;
			public static Predicate<FavoriteItem> FavoriteSecondFilter;
			public static Func<FavoriteItem, int> FavoriteSecondSortKey;
			public static Predicate<FavoriteItem> FavoriteThirdFilter;
			public static Func<FavoriteItem, int> FavoriteThirdSortKey;
			public static Func<ServicePlayerStatItem, int> PlayerStatSortKey;
			public static Func<BonusAndClause, bool> BonusClauseFilter;
			public static Func<BonusAndClause, bool> BonusClauseSecondFilter;
			public static Func<ServicePlayer, string> PlayerLabel;
			public static Func<BonusAndClause, bool> BonusClauseThirdFilter;
			public static Func<BonusAndClause, bool> BonusClauseFourthFilter;
			public static Func<BonusAndClause, ServiceContractClausule> BonusToClause;
			public static Func<BonusAndClause, bool> BonusClauseFifthFilter;
			public static Func<BonusAndClause, bool> BonusClauseSixthFilter;
			public static Func<BonusAndClause, ServiceContractBonus> BonusToContract;
			public static Func<ServiceStaff, string> StaffLabel;
			public static Func<Club, bool> ClubFilter;
			public static Func<Club, short> ClubSortKey;
			public static Func<Sponsor, bool> SponsorFilter;
			public static Func<Sponsor, ServiceSponsor> SponsorToService;
			public static Func<ClubDebt, bool> ClubDebtFilter;
			public static Func<ClubDebt, ServiceLoan> ClubDebtToService;

			/// <summary>
			/// Single shared instance through which the helper methods are reached, as GetClubLoans
			/// does with IsDebtModerate.
			/// </summary>
			public static readonly DelegateCache Instance = new DelegateCache();

			internal string RetirementLabelOf(ServiceRetirement retirement)
			{
				return retirement.Name;
			}

			internal string FutureTransferLabelOf(ServiceFutureTransfer transfer)
			{
				return transfer.Name;
			}

			internal string PlayerBasicLabelOf(ServicePlayerBasic player)
			{
				return player.Name;
			}

			internal string TeamBasicLabelOf(ServiceTeamBasic team)
			{
				return team.Name;
			}

			internal string PlayerNameOf(Player player)
			{
				return player.Name;
			}

			/// <summary>
			/// Goes through the Freezer singleton. FreezePlayer2 and FreezeStaff2 pass no extra
			/// argument, unlike LockPlayer and LockStaff.
			/// </summary>
			internal void FreezePlayer2(Player player)
			{
				Norvatec.Framework.Freezer.Freezer.GetInstance().FreezePlayer(player);
			}

			internal void LockPlayer(Player player)
			{
				// The second argument is an int read from the resource reader, passed as true
				// whenever it is nonzero. LockStaff reads its flag the same way from its own
				// stored value.
				Norvatec.Framework.Freezer.Freezer.GetInstance().UnfreezePlayer(player, App.Views.ResourceBinaryReader.ReadInt32(46536) != 0);
			}

			internal void FreezeStaff2(Staff staff)
			{
				Norvatec.Framework.Freezer.Freezer.GetInstance().FreezeStaff(staff);
			}

			internal void LockStaff(Staff staff)
			{
				Norvatec.Framework.Freezer.Freezer.GetInstance().UnfreezeStaff(staff, App.Views.ResourceBinaryReader.ReadInt32(46540) != 0);
			}

			/// <summary>
			/// This and the other two favorite sort helpers all key on Id.
			/// </summary>
			internal int FavoriteSortValue(FavoriteItem item)
			{
				return item.Id;
			}

			internal bool FavoriteMatchesName(FavoriteItem item)
			{
				// Matches when item.Type equals a string read from the resource reader. The
				// StringComparison mode is itself read as an int and cast, so case and culture
				// rules are decided at run time. FavoriteMatchesAlt works the same way with its
				// own stored values.
				return string.Equals(item.Type, App.Views.ResourceStringReader.ReadString(356), (StringComparison)App.Views.ResourceBinaryReader.ReadInt32(46556));
			}

			internal int FavoriteSortValueTwo(FavoriteItem item)
			{
				return item.Id;
			}

			internal bool FavoriteMatchesAlt(FavoriteItem item)
			{
				return string.Equals(item.Type, App.Views.ResourceStringReader.ReadString(367), (StringComparison)App.Views.ResourceBinaryReader.ReadInt32(46560));
			}

			internal int FavoriteSortValueThree(FavoriteItem item)
			{
				return item.Id;
			}

			internal int PlayerStatSortValue(ServicePlayerStatItem item)
			{
				return item.Value;
			}

			internal bool BonusIsFlagged(BonusAndClause bonus)
			{
				// Turns IsBonus into 0 or 1 and compares it with a stored int. With a stored 1, a
				// bonus item matches and a clause does not; a stored value other than 0 or 1
				// matches no item at all. BonusIsSecondary and BonusIsTertiary follow the same
				// pattern with their own stored values.
				return (bonus.IsBonus ? 1 : 0) == App.Views.ResourceBinaryReader.ReadInt32(46564);
			}

			internal bool BonusIsActive(BonusAndClause bonus)
			{
				return bonus.IsBonus;
			}

			internal string PlayerLabelOf(ServicePlayer player)
			{
				return player.Name;
			}

			internal bool BonusIsEnabled(BonusAndClause bonus)
			{
				return bonus.IsBonus;
			}

			internal bool BonusIsVisible(BonusAndClause bonus)
			{
				return bonus.IsBonus;
			}

			internal ServiceContractClausule BonusToClauseOf(BonusAndClause bonus)
			{
				ServiceContractClausule clause = new ServiceContractClausule();
				// Casting to BaseObject reads the base Id, which is turned into a string, and the
				// enum Type is stored as its int value.
				clause.Id = ((BaseObject)bonus).Id.ToString();
				clause.Type = (int)bonus.Type;
				clause.Value = bonus.Value;
				return clause;
			}

			internal bool BonusIsSecondary(BonusAndClause bonus)
			{
				return (bonus.IsBonus ? 1 : 0) == App.Views.ResourceBinaryReader.ReadInt32(46568);
			}

			internal bool BonusIsTertiary(BonusAndClause bonus)
			{
				return (bonus.IsBonus ? 1 : 0) == App.Views.ResourceBinaryReader.ReadInt32(46572);
			}

			internal ServiceContractBonus BonusToContractOf(BonusAndClause bonus)
			{
				// Same field mapping as BonusToClauseOf, but the result is a ServiceContractBonus.
				ServiceContractBonus contractBonus = new ServiceContractBonus();
				contractBonus.Id = ((BaseObject)bonus).Id.ToString();
				contractBonus.Type = (int)bonus.Type;
				contractBonus.Value = bonus.Value;
				return contractBonus;
			}

			internal string StaffLabelOf(ServiceStaff staff)
			{
				return staff.Name;
			}
		}
	}
}
