/*
 * Holds the per-item filter predicates of PlayerFilterWindow: each nested class keeps one
 * criterion in public fields and exposes bool tests over a player, a contract bonus, a club or a
 * stadium. Many tests follow one shape: a guard condition, then a min/max comparison whose 0/1
 * result is compared with an integer from ResourceBinaryReader. When the guard fails, another read
 * integer is returned, with any nonzero value meaning true. Nullable bounds go through
 * GetValueOrDefault, so an unset bound acts as 0. Fields must be assigned before a test runs,
 * since the methods dereference them without checks.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
namespace App.Views
{
	internal sealed partial class PlayerFilterWindow : OverlayWindow, IComponentConnector
	{
		private sealed partial class BonusClauseFilter
		{
			/// <summary>
			/// The test reaches the bound comparison only when the player has a contract and at
			/// least MinCount clauses; otherwise it returns the value read from
			/// ResourceBinaryReader. For example, with MinCount 2 and MaxCount 5, a count of 3
			/// gives "3 &gt; 5" as 0, and that 0 is compared with the read integer, while a count
			/// of 1 returns the fallback read.
			/// </summary>
			internal bool MatchesPlayer(Norvatec.Framework.GameObjects.Player player)
			{
				int num = ((player.HasContract && player.Contract.BonusesAndClauses.Count >= this.MinCount.GetValueOrDefault()) ? ((((player.Contract.BonusesAndClauses.Count > this.MaxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47008)) ? 1 : 0) : ResourceBinaryReader.ReadInt32(47012));
				return num != 0;
			}

			/// <summary>
			/// Only bonuses whose Type equals the enum's default (underlying 0) reach the range
			/// check, which uses the bonus Value rather than a clause count.
			/// </summary>
			internal bool HasBonusOfTypeOne(Norvatec.Framework.GameObjects.BonusAndClause bonus)
			{
				int num = ((bonus.Type == default(Norvatec.Framework.GameObjects.BonusAndClauseType) && bonus.Value >= this.MinCount.GetValueOrDefault()) ? ((((bonus.Value > this.MaxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47020)) ? 1 : 0) : ResourceBinaryReader.ReadInt32(47024));
				return num != 0;
			}

			/// <summary>
			/// The same shape as HasBonusOfTypeOne, but the Type to match is an integer read from
			/// ResourceBinaryReader instead of the enum default.
			/// </summary>
			internal bool HasBonusOfTypeTwo(Norvatec.Framework.GameObjects.BonusAndClause bonus)
			{
				int num = (((int)bonus.Type == ResourceBinaryReader.ReadInt32(47032) && bonus.Value >= this.MinCount.GetValueOrDefault()) ? ((((bonus.Value > this.MaxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47036)) ? 1 : 0) : ResourceBinaryReader.ReadInt32(47040));
				return num != 0;
			}

			/// <summary>
			/// This test differs from HasBonusOfTypeTwo only in the resource offsets it reads.
			/// </summary>
			internal bool HasBonusOfTypeThree(Norvatec.Framework.GameObjects.BonusAndClause bonus)
			{
				int num = (((int)bonus.Type == ResourceBinaryReader.ReadInt32(47048) && bonus.Value >= this.MinCount.GetValueOrDefault()) ? ((((bonus.Value > this.MaxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47052)) ? 1 : 0) : ResourceBinaryReader.ReadInt32(47056));
				return num != 0;
			}

			/// <summary>
			/// Matching uses exact equality with Limit, not a range, once the bonus Type equals the
			/// read integer; other types return a read value.
			/// </summary>
			internal bool BonusValueMatchesTarget(Norvatec.Framework.GameObjects.BonusAndClause bonus)
			{
				return ((((int)bonus.Type != ResourceBinaryReader.ReadInt32(47064)) ? ResourceBinaryReader.ReadInt32(47068) : ((bonus.Value == this.Limit) ? 1 : 0)) != 0);
			}

			/// <summary>
			/// This test follows BonusValueMatchesTarget's shape and differs only in the offsets
			/// read for the type and the fallback.
			/// </summary>
			internal bool BonusValueIsOther(Norvatec.Framework.GameObjects.BonusAndClause bonus)
			{
				return ((((int)bonus.Type != ResourceBinaryReader.ReadInt32(47076)) ? ResourceBinaryReader.ReadInt32(47080) : ((bonus.Value == this.Limit) ? 1 : 0)) != 0);
			}

			/// <summary>
			/// This is the same equality test again, with its own read type and fallback.
			/// </summary>
			internal bool BonusValueIsThird(Norvatec.Framework.GameObjects.BonusAndClause bonus)
			{
				return ((((int)bonus.Type != ResourceBinaryReader.ReadInt32(47088)) ? ResourceBinaryReader.ReadInt32(47092) : ((bonus.Value == this.Limit) ? 1 : 0)) != 0);
			}
		}

		private sealed class TeamStatusFilter
		{
			/// <summary>
			/// Only Key takes part in the test; the string half of the entry is not read here.
			/// </summary>
			public KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string> StatusEntry;

			internal bool IsTeamStatusMatch(Norvatec.Framework.GameObjects.Player player)
			{
				// Only players with HasContract true are compared; the rest take a
				// resource-read value.
				return (((!player.HasContract) ? ResourceBinaryReader.ReadInt32(47096) : ((player.Contract.TeamStatus == this.StatusEntry.Key) ? 1 : 0)) != 0);
			}
		}

		private sealed class PositionFilter
		{
			public KeyValuePair<Norvatec.Framework.GameObjects.EnumPlayerPositions, string> PositionEntry;

			/// <summary>
			/// PositionFilter reaches the owning window through this field, so it must be set, with
			/// Owner assigned, before MatchesScoutPosition runs.
			/// </summary>
			public BonusClauseFilter bonusFilter;

			internal bool MatchesScoutPosition(Norvatec.Framework.GameObjects.Player player)
			{
				// The rating comes from Scout.GetPositionalRating on a new PlayerStatic built from
				// the player, and it is checked against the owner's MinFitness/MaxFitness.
				// Nullable.Value throws InvalidOperationException if either bound is unset. The
				// last argument is true when the read integer is nonzero.
				return bonusFilter.Owner.IsPositionRatingWithinRange(Norvatec.Framework.Scouting.Scout.GetPositionalRating(new Norvatec.Framework.GameObjects.PlayerStatic(player), this.PositionEntry.Key), bonusFilter.Owner.MinFitness.Value, bonusFilter.Owner.MaxFitness.Value, ResourceBinaryReader.ReadInt32(47100) != 0);
			}
		}

		private sealed class PositionRangeFilter
		{
			public KeyValuePair<Norvatec.Framework.GameObjects.EnumPlayerPositions, string> RangePositionEntry;

			public BonusClauseFilter bonusFilter;

			internal bool MatchesScoutRangePosition(Norvatec.Framework.GameObjects.Player player)
			{
				// This differs from MatchesScoutPosition only in its bounds, MinMorale/MaxMorale,
				// and in the offset read for the flag.
				return bonusFilter.Owner.IsPositionRatingWithinRange(Norvatec.Framework.Scouting.Scout.GetPositionalRating(new Norvatec.Framework.GameObjects.PlayerStatic(player), this.RangePositionEntry.Key), bonusFilter.Owner.MinMorale.Value, bonusFilter.Owner.MaxMorale.Value, ResourceBinaryReader.ReadInt32(47104) != 0);
			}
		}

		private sealed class CheckBoxFilter
		{
			public CheckBox bonusCheckBox;

			internal bool IsPlayerCheckedBonus(Norvatec.Framework.GameObjects.Player player)
			{
				// The flag index comes from the checkbox Tag, which must hold a boxed int, or the
				// unboxing cast throws InvalidCastException.
				bool isSet = player.IsFlagSet((int)this.bonusCheckBox.Tag);
				bool? isChecked = this.bonusCheckBox.IsChecked;
				// An indeterminate (null) check state counts as false. So a set flag matches only
				// a checked box, and a clear flag matches an unchecked or indeterminate one.
				return isSet == isChecked.GetValueOrDefault();
			}
		}

		private sealed class NationFilter
		{
			/// <summary>
			/// This must be non-null whenever the guard in IsClubNationMatch lets the Id comparison
			/// run.
			/// </summary>
			public Norvatec.Framework.GameObjects.Nation nation;

			internal bool IsClubNationMatch(Norvatec.Framework.GameObjects.Club club)
			{
				// The nation comparison runs only when club.Nation differs from
				// StateSlot100.Owner; other clubs take a resource-read value. The nations are
				// compared by their Id, not by reference.
				return (((!(club.Nation != StateSlot100.Owner)) ? ResourceBinaryReader.ReadInt32(47108) : ((club.Nation.Id == this.nation.Id) ? 1 : 0)) != 0);
			}
		}

		private sealed class ClubStatusFilter
		{
			public KeyValuePair<Norvatec.Framework.GameObjects.ClubStatus, string> StatusEntry;

			internal bool IsClubStatusMatch(Norvatec.Framework.GameObjects.Club club)
			{
				// A plain enum equality with no guard, so every club is compared.
				return club.Status == this.StatusEntry.Key;
			}
		}

		private sealed class StadiumFilter
		{
			public Norvatec.Framework.GameObjects.Club club;

			internal bool IsStadiumOfClub(Norvatec.Framework.GameObjects.Stadium stadium)
			{
				// The match is by reference identity of the Handle objects. The team is taken from
				// club.Teams at an index read from ResourceBinaryReader, so that index must exist
				// in the collection.
				return object.ReferenceEquals(stadium.Handle, ((IndexedCollection<Norvatec.Framework.GameObjects.Team>)club.Teams)[ResourceBinaryReader.ReadInt32(47120)].Stadium.Handle);
			}
		}

		private sealed class ClubRangeFilter
		{
			/// <summary>
			/// Both bounds are nullable; when null, GetValueOrDefault makes them 0, so an unset
			/// maxCount makes any positive value count as above the maximum.
			/// </summary>
			public int? minCount;

			public int? maxCount;

			internal bool IsClubRangeOne(Norvatec.Framework.GameObjects.Club club)
			{
				// Same shape as the player range test. The bound checks run only when
				// ClubToObject's result differs from StateSlot100.Owner; every other club takes a
				// resource-read value. The other three range tests below differ only in the value
				// they read.
				int num = ((ClubToObject.Get(club) != StateSlot100.Owner && ((Norvatec.Framework.GameObjects.Club)ClubToObject.Get(club)).Reputation >= this.minCount.GetValueOrDefault()) ? ((((((Norvatec.Framework.GameObjects.Club)ClubToObject.Get(club)).Reputation > this.maxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47124)) ? 1 : 0) : ResourceBinaryReader.ReadInt32(47128));
				return num != 0;
			}

			internal bool IsClubRangeTwo(Norvatec.Framework.GameObjects.Club club)
			{
				// Uses Division as the compared value, with ClubToObject.Get evaluated up to three
				// times per call.
				int num = ((ClubToObject.Get(club) != StateSlot100.Owner && ((Norvatec.Framework.GameObjects.Club)ClubToObject.Get(club)).Division >= this.minCount.GetValueOrDefault()) ? ((((((Norvatec.Framework.GameObjects.Club)ClubToObject.Get(club)).Division > this.maxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47132)) ? 1 : 0) : ResourceBinaryReader.ReadInt32(47136));
				return num != 0;
			}

			internal bool IsClubRangeThree(Norvatec.Framework.GameObjects.Club club)
			{
				int num = ((ClubToObject.Get(club) != StateSlot100.Owner && ((Norvatec.Framework.GameObjects.Club)ClubToObject.Get(club)).Squad >= this.minCount.GetValueOrDefault()) ? ((((((Norvatec.Framework.GameObjects.Club)ClubToObject.Get(club)).Squad > this.maxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47140)) ? 1 : 0) : ResourceBinaryReader.ReadInt32(47144));
				return num != 0;
			}

			internal bool IsClubRangeFour(Norvatec.Framework.GameObjects.Club club)
			{
				// Uses Games, reading its own pair of offsets for the comparison and the fallback.
				int num = ((ClubToObject.Get(club) != StateSlot100.Owner && ((Norvatec.Framework.GameObjects.Club)ClubToObject.Get(club)).Games >= this.minCount.GetValueOrDefault()) ? ((((((Norvatec.Framework.GameObjects.Club)ClubToObject.Get(club)).Games > this.maxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47148)) ? 1 : 0) : ResourceBinaryReader.ReadInt32(47152));
				return num != 0;
			}
		}

		private sealed partial class ConditionContext
		{
			/// <summary>
			/// LowerBound and MaxLevel are passed unchanged as the bounds to Owner.IsWithinRange by
			/// every attribute test below.
			/// </summary>
			public int LowerBound;

			public int MaxLevel;

			/// <summary>
			/// Must be assigned before any test runs, because each one calls IsWithinRange on it.
			/// </summary>
			public PlayerFilterWindow Owner;

			/// <summary>
			/// All seven tests share LowerBound and MaxLevel; each reads a different value from
			/// player.TechnicalAttributes.
			/// </summary>
			internal bool MatchesScoutAttributeA(Norvatec.Framework.GameObjects.Player player)
			{
				// The attribute is narrowed to sbyte before IsWithinRange sees it, so the
				// comparison works on the narrowed value.
				return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Dribbling, this.LowerBound, this.MaxLevel);
			}

			internal bool MatchesScoutAttributeB(Norvatec.Framework.GameObjects.Player player)
			{
				return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Passing, this.LowerBound, this.MaxLevel);
			}

			internal bool MatchesScoutAttributeC(Norvatec.Framework.GameObjects.Player player)
			{
				return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Shooting, this.LowerBound, this.MaxLevel);
			}

			internal bool MatchesScoutAttributeD(Norvatec.Framework.GameObjects.Player player)
			{
				return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Defending, this.LowerBound, this.MaxLevel);
			}

			internal bool MatchesScoutAttributeE(Norvatec.Framework.GameObjects.Player player)
			{
				return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Heading, this.LowerBound, this.MaxLevel);
			}

			internal bool MatchesScoutAttributeF(Norvatec.Framework.GameObjects.Player player)
			{
				return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Stamina, this.LowerBound, this.MaxLevel);
			}

			internal bool MatchesScoutAttributeG(Norvatec.Framework.GameObjects.Player player)
			{
				return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Defending, this.LowerBound, this.MaxLevel);
			}
		}
	}
}
