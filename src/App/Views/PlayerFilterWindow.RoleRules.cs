using Norvatec.Framework.GameObjects;

namespace App.Views
{
  internal sealed partial class PlayerFilterWindow : OverlayWindow
  {
    #region Attribute ranges

    /// <summary>
    /// Below the minimum, the result is a stored int, any nonzero value counting as true; otherwise
    /// the above-maximum test, as 1 or 0, is compared with a second stored int. The bounds are
    /// converted through DualHolder135 on every call, so edits to them apply to the next check.
    /// </summary>
    private bool IsStrengthOutsideBounds(Player player)
      => (InstanceHolder342.Invoke(player) < DualHolder135.Invoke(MinStrength)
          ? ResourceBinaryReader.ReadInt32(10924)
          : ((InstanceHolder342.Invoke(player) > DualHolder135.Invoke(MaxStrength) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10920) ? 1 : 0)) != 0;


    /// <summary>
    /// Same shape as the strength check, with its own pair of stored ints.
    /// </summary>
    private bool IsStaminaOutsideBounds(Player player)
      => (Holder31.Invoke(player) < DualHolder135.Invoke(MinStamina)
          ? ResourceBinaryReader.ReadInt32(10932)
          : ((Holder31.Invoke(player) > DualHolder135.Invoke(MaxStamina) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10928) ? 1 : 0)) != 0;


    /// <summary>
    /// Tests a difference, not a single reading: readings 70 and 55 give 15, checked against
    /// MinSpeed and MaxSpeed. The difference goes negative when the second reading is larger.
    /// </summary>
    private bool IsSpeedGapExceeded(Player player)
      => (Holder31.Invoke(player) - InstanceHolder342.Invoke(player) < DualHolder135.Invoke(MinSpeed)
          ? ResourceBinaryReader.ReadInt32(10940)
          : ((Holder31.Invoke(player) - InstanceHolder342.Invoke(player) > DualHolder135.Invoke(MaxSpeed) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10936) ? 1 : 0)) != 0;

    #endregion

    #region Roles

    /// <summary>
    /// Each role pair reads one value from InstanceHolder234's result. The "Below" half compares
    /// the less-than result, as 1 or 0, with a stored int, so that int decides which side it
    /// selects. The other half matches only exact equality with the same Role constant.
    /// </summary>
    private bool IsBelowGoalkeeper(Player player)
      => (SharedSlot129.Invoke(InstanceHolder234.Invoke(player)) < Role.FcCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10944);


    private bool IsGoalkeeper(Player player)
      => SharedSlot129.Invoke(InstanceHolder234.Invoke(player)) == Role.FcCount;


    private bool IsBelowDefender(Player player)
      => (AMPositionReader.Invoke(InstanceHolder234.Invoke(player)) < Role.AmCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10948);


    private bool IsDefender(Player player)
      => AMPositionReader.Invoke(InstanceHolder234.Invoke(player)) == Role.AmCount;


    private bool IsBelowMidfielder(Player player)
      => (InstanceHolder1032.Invoke(InstanceHolder234.Invoke(player)) < Role.AmlCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10952);


    private bool IsMidfielder(Player player)
      => InstanceHolder1032.Invoke(InstanceHolder234.Invoke(player)) == Role.AmlCount;


    private bool IsBelowWinger(Player player)
      => (HolderType022.Invoke(InstanceHolder234.Invoke(player)) < Role.AmrCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10956);


    private bool IsWinger(Player player)
      => HolderType022.Invoke(InstanceHolder234.Invoke(player)) == Role.AmrCount;


    private bool IsBelowStriker(Player player)
      => (MCPositionReader.Invoke(InstanceHolder234.Invoke(player)) < Role.McCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10960);


    private bool IsStriker(Player player)
      => MCPositionReader.Invoke(InstanceHolder234.Invoke(player)) == Role.McCount;


    private bool IsBelowSweeper(Player player)
      => (SingletonHolder0510.Invoke(InstanceHolder234.Invoke(player)) < Role.MlCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10964);


    private bool IsSweeper(Player player)
      => SingletonHolder0510.Invoke(InstanceHolder234.Invoke(player)) == Role.MlCount;


    private bool IsBelowCaptain(Player player)
      => (InstanceHolder183.Invoke(InstanceHolder234.Invoke(player)) < Role.MrCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10968);


    private bool IsCaptain(Player player)
      => InstanceHolder183.Invoke(InstanceHolder234.Invoke(player)) == Role.MrCount;


    private bool IsBelowSubstitute(Player player)
      => (SharedInstanceHolder007.Invoke(InstanceHolder234.Invoke(player)) < Role.DmcCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10972);


    private bool IsSubstitute(Player player)
      => SharedInstanceHolder007.Invoke(InstanceHolder234.Invoke(player)) == Role.DmcCount;


    private bool IsBelowCoach(Player player)
      => (SharedSlot97.Invoke(InstanceHolder234.Invoke(player)) < Role.WblCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10976);


    private bool IsCoach(Player player)
      => SharedSlot97.Invoke(InstanceHolder234.Invoke(player)) == Role.WblCount;


    private bool IsBelowScout(Player player)
      => (StateSlot084.Invoke(InstanceHolder234.Invoke(player)) < Role.WbrCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10980);


    private bool IsScout(Player player)
      => StateSlot084.Invoke(InstanceHolder234.Invoke(player)) == Role.WbrCount;


    private bool IsBelowInjured(Player player)
      => (DCPositionReader.Invoke(InstanceHolder234.Invoke(player)) < Role.DcCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10984);


    private bool IsInjured(Player player)
      => DCPositionReader.Invoke(InstanceHolder234.Invoke(player)) == Role.DcCount;


    private bool IsBelowSuspended(Player player)
      => (FranchiseHolder.Invoke(InstanceHolder234.Invoke(player)) < Role.DlCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10988);


    private bool IsSuspended(Player player)
      => FranchiseHolder.Invoke(InstanceHolder234.Invoke(player)) == Role.DlCount;


    private bool IsBelowLoanee(Player player)
      => (DRPositionReader.Invoke(InstanceHolder234.Invoke(player)) < Role.DrCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10992);


    private bool IsLoanee(Player player)
      => DRPositionReader.Invoke(InstanceHolder234.Invoke(player)) == Role.DrCount;


    private bool IsBelowYouth(Player player)
      => (SingletonHolder111.Invoke(InstanceHolder234.Invoke(player)) < Role.SwCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10996);


    private bool IsYouth(Player player)
      => SingletonHolder111.Invoke(InstanceHolder234.Invoke(player)) == Role.SwCount;


    private bool IsBelowVeteran(Player player)
      => (CardHolder.Invoke(InstanceHolder234.Invoke(player)) < Role.GkCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(11000);


    private bool IsVeteran(Player player)
      => CardHolder.Invoke(InstanceHolder234.Invoke(player)) == Role.GkCount;

    #endregion

    #region Leagues & clubs

    /// <summary>
    /// Uses ObjectIdentityChecker rather than Equals, like the upper-rank check.
    /// </summary>
    private bool IsLeagueWithinLowerRank(League league)
      => ObjectIdentityChecker.AreIdentical(league.Context, LowerRank);


    private bool IsOnSelectedClub(Player player)
      => player.BelongsTo(currentClub);


    /// <summary>
    /// Fitness and morale read the same SlotHolder69 value and differ only in their bounds and the
    /// flag. The flag is true for any nonzero stored int.
    /// </summary>
    private bool IsFitnessInRange(Player player)
      => IsPlayerRatingWithinRange(SlotHolder69.Invoke(player), DualHolder135.Invoke(MinFitness), DualHolder135.Invoke(MaxFitness), ResourceBinaryReader.ReadInt32(11016) != 0);


    private bool IsMoraleInRange(Player player)
      => IsPlayerRatingWithinRange(SlotHolder69.Invoke(player), DualHolder135.Invoke(MinMorale), DualHolder135.Invoke(MaxMorale), ResourceBinaryReader.ReadInt32(11020) != 0);


    /// <summary>
    /// The pattern is read from ClauseApplyBoxTwo on every call, so changes to the box apply to the
    /// next club tested.
    /// </summary>
    private bool ClubNameMatches(Club club)
      => ReflectionHelpers.IsRegexMatch(ClubNameReader.Invoke(club), SharedSlot59.Invoke(ClauseApplyBoxTwo));


    /// <summary>
    /// Both bounds are BudgetCap, so a budget equal to the cap falls to the second branch with the
    /// above test giving 0.
    /// </summary>
    private bool IsBudgetOutsideCap(Club club)
      => (SingletonHolder029.Invoke(club) < DualHolder135.Invoke(BudgetCap)
          ? ResourceBinaryReader.ReadInt32(11028)
          : ((SingletonHolder029.Invoke(club) > DualHolder135.Invoke(BudgetCap) ? 1 : 0) == ResourceBinaryReader.ReadInt32(11024) ? 1 : 0)) != 0;


    private bool IsLeagueWithinUpperRank(League league)
      => ObjectIdentityChecker.AreIdentical(league.Context, UpperRank);

    #endregion
  }
}
