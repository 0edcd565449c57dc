using Norvatec.Framework.GameObjects;

namespace App.Views
{
  internal sealed partial class PlayerFilterWindow : OverlayWindow
  {
    #region Attribute ranges

    /// <summary>
    /// Below the minimum, the result is a stored int, any nonzero value counting as true; otherwise
    /// the above-maximum test, as 1 or 0, is compared with a second stored int. The bounds are
    /// read from the spinners' Value on every call, so edits to them apply to the next check.
    /// </summary>
    private bool IsStrengthOutsideBounds(Player player)
      => ((short)player.Morale < MinStrength.Value
          ? ResourceBinaryReader.ReadInt32(10924)
          : (((short)player.Morale > MaxStrength.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10920) ? 1 : 0)) != 0;


    /// <summary>
    /// Same shape as the strength check, with its own pair of stored ints.
    /// </summary>
    private bool IsStaminaOutsideBounds(Player player)
      => ((short)player.Fitness < MinStamina.Value
          ? ResourceBinaryReader.ReadInt32(10932)
          : (((short)player.Fitness > MaxStamina.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10928) ? 1 : 0)) != 0;


    /// <summary>
    /// Tests a difference, not a single reading: readings 70 and 55 give 15, checked against
    /// MinSpeed and MaxSpeed. The difference goes negative when the second reading is larger.
    /// </summary>
    private bool IsSpeedGapExceeded(Player player)
      => ((short)player.Fitness - (short)player.Morale < MinSpeed.Value
          ? ResourceBinaryReader.ReadInt32(10940)
          : (((short)player.Fitness - (short)player.Morale > MaxSpeed.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10936) ? 1 : 0)) != 0;

    #endregion

    #region Roles

    /// <summary>
    /// Each role pair reads one value from player.Positions. The "Below" half compares
    /// the less-than result, as 1 or 0, with a stored int, so that int decides which side it
    /// selects. The other half matches only exact equality with the same Role constant.
    /// </summary>
    private bool IsBelowGoalkeeper(Player player)
      => ((sbyte)player.Positions.FC < Role.FcCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10944);


    private bool IsGoalkeeper(Player player)
      => (sbyte)player.Positions.FC == Role.FcCount;


    private bool IsBelowDefender(Player player)
      => ((sbyte)player.Positions.AM < Role.AmCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10948);


    private bool IsDefender(Player player)
      => (sbyte)player.Positions.AM == Role.AmCount;


    private bool IsBelowMidfielder(Player player)
      => ((sbyte)player.Positions.AML < Role.AmlCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10952);


    private bool IsMidfielder(Player player)
      => (sbyte)player.Positions.AML == Role.AmlCount;


    private bool IsBelowWinger(Player player)
      => ((sbyte)player.Positions.AMR < Role.AmrCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10956);


    private bool IsWinger(Player player)
      => (sbyte)player.Positions.AMR == Role.AmrCount;


    private bool IsBelowStriker(Player player)
      => ((sbyte)player.Positions.MC < Role.McCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10960);


    private bool IsStriker(Player player)
      => (sbyte)player.Positions.MC == Role.McCount;


    private bool IsBelowSweeper(Player player)
      => ((sbyte)player.Positions.ML < Role.MlCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10964);


    private bool IsSweeper(Player player)
      => (sbyte)player.Positions.ML == Role.MlCount;


    private bool IsBelowCaptain(Player player)
      => ((sbyte)player.Positions.MR < Role.MrCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10968);


    private bool IsCaptain(Player player)
      => (sbyte)player.Positions.MR == Role.MrCount;


    private bool IsBelowSubstitute(Player player)
      => ((sbyte)player.Positions.DM < Role.DmcCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10972);


    private bool IsSubstitute(Player player)
      => (sbyte)player.Positions.DM == Role.DmcCount;


    private bool IsBelowCoach(Player player)
      => ((sbyte)player.Positions.WBL < Role.WblCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10976);


    private bool IsCoach(Player player)
      => (sbyte)player.Positions.WBL == Role.WblCount;


    private bool IsBelowScout(Player player)
      => ((sbyte)player.Positions.WBR < Role.WbrCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10980);


    private bool IsScout(Player player)
      => (sbyte)player.Positions.WBR == Role.WbrCount;


    private bool IsBelowInjured(Player player)
      => ((sbyte)player.Positions.DC < Role.DcCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10984);


    private bool IsInjured(Player player)
      => (sbyte)player.Positions.DC == Role.DcCount;


    private bool IsBelowSuspended(Player player)
      => ((sbyte)player.Positions.DL < Role.DlCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10988);


    private bool IsSuspended(Player player)
      => (sbyte)player.Positions.DL == Role.DlCount;


    private bool IsBelowLoanee(Player player)
      => ((sbyte)player.Positions.DR < Role.DrCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10992);


    private bool IsLoanee(Player player)
      => (sbyte)player.Positions.DR == Role.DrCount;


    private bool IsBelowYouth(Player player)
      => ((sbyte)player.Positions.SW < Role.SwCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(10996);


    private bool IsYouth(Player player)
      => (sbyte)player.Positions.SW == Role.SwCount;


    private bool IsBelowVeteran(Player player)
      => ((sbyte)player.Positions.GK < Role.GkCount ? 1 : 0) == ResourceBinaryReader.ReadInt32(11000);


    private bool IsVeteran(Player player)
      => (sbyte)player.Positions.GK == Role.GkCount;

    #endregion

    #region Leagues & clubs

    /// <summary>
    /// Uses object.ReferenceEquals rather than Equals, like the upper-rank check.
    /// </summary>
    private bool IsLeagueWithinLowerRank(League league)
      => object.ReferenceEquals(league.Context, LowerRank);


    private bool IsOnSelectedClub(Player player)
      => player.BelongsTo(currentClub);


    /// <summary>
    /// Fitness and morale read the same player.Rating value and differ only in their bounds and the
    /// flag. The flag is true for any nonzero stored int.
    /// </summary>
    private bool IsFitnessInRange(Player player)
      => IsPlayerRatingWithinRange(player.Rating, MinFitness.Value, MaxFitness.Value, ResourceBinaryReader.ReadInt32(11016) != 0);


    private bool IsMoraleInRange(Player player)
      => IsPlayerRatingWithinRange(player.Rating, MinMorale.Value, MaxMorale.Value, ResourceBinaryReader.ReadInt32(11020) != 0);


    /// <summary>
    /// The pattern is read from ClauseApplyBoxTwo on every call, so changes to the box apply to the
    /// next club tested.
    /// </summary>
    private bool ClubNameMatches(Club club)
      => ReflectionHelpers.IsRegexMatch(club.Name, ClauseApplyBoxTwo.Text);


    /// <summary>
    /// Both bounds are BudgetCap, so a budget equal to the cap falls to the second branch with the
    /// above test giving 0.
    /// </summary>
    private bool IsBudgetOutsideCap(Club club)
      => (club.Finances.Balance < BudgetCap.Value
          ? ResourceBinaryReader.ReadInt32(11028)
          : ((club.Finances.Balance > BudgetCap.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(11024) ? 1 : 0)) != 0;


    private bool IsLeagueWithinUpperRank(League league)
      => object.ReferenceEquals(league.Context, UpperRank);

    #endregion
  }
}
