using System;
using System.Collections.Generic;
using System.Linq;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The search of each tab of the filter window: the first tab (players) runs the player pass,
    /// the second the staff rules (FilterStaff), the third the club bounds; the result is kept for
    /// the window that opened the filter and the window closes (it hides, see Window_Closing). The
    /// tabs stand in the order of the mode panels (HeaderPicker, rowStatusPanel, noticeBlock) and
    /// of the query builder's tabs.
    /// </summary>
    internal sealed partial class PlayerFilterWindow
    {
        /// <summary>The players the last search kept.</summary>
        internal List<Player> FoundPlayers;

        /// <summary>The staff the last search kept.</summary>
        internal List<Staff> FoundStaff;

        /// <summary>The clubs the last search kept.</summary>
        internal List<Club> FoundClubs;

        private GameContext2 FilterGame
        {
            get { return (dataContext as GameContext2) ?? (DataContext as GameContext2); }
        }

        /// <summary>
        /// Fills the player tab's check-box list, one box per playing position, named after the
        /// position (the name ExportScoutingReport writes). Each box holds the number of the
        /// position's bit in the player's flags (the position's own value, so no two boxes share a
        /// bit), which CheckBoxFilter tests, and starts null (no test), the state the Clear button
        /// leaves.
        /// </summary>
        private void PopulateFilterOptions()
        {
            PlayerList.Items.Clear();
            foreach (EnumPlayerPositions position in System.Enum.GetValues(typeof(EnumPlayerPositions)))
            {
                string name = position.ToString();
                PlayerList.Items.Add(new System.Windows.Controls.CheckBox
                {
                    Name = name,
                    Content = ResourceText.Translate(name, name),
                    Tag = (int)position,
                    IsChecked = null
                });
            }
        }

        private void ApplyBasicFilter()
        {
            GameContext2 game = FilterGame;
            if (game == null)
                return;
            List<Player> players = new List<Player>(game.Players);
            sbyte level = 0;
            CollectMatchingPlayers(ref level, ref players);
            FoundPlayers = players;
            Close();
        }

        private void ApplyPositionFilter()
        {
            GameContext2 game = FilterGame;
            if (game == null)
                return;
            List<Staff> staff = new List<Staff>(game.Staff);
            // The name and ranges of the Staff tab's first grid run before the rules whose pairs
            // fill its other grids (FilterStaff).
            if (StaffNameBox.Text.Length != 0)
                staff = staff.FindAll(isStaffName);
            if (IsPairSet(StaffRange01Min, StaffRange01Max, 0))
                staff = staff.FindAll(isStaffInRange1);
            if (IsPairSet(StaffRange02Min, StaffRange02Max, 0))
                staff = staff.FindAll(isStaffInRange2);
            if (IsPairSet(StaffRange03Min, StaffRange03Max, 0))
                staff = staff.FindAll(isStaffInRange3);
            if (IsPairSet(StaffRange04Min, StaffRange04Max, 0))
                staff = staff.FindAll(isStaffInRange4);
            if (IsPairSet(StaffRange05Min, StaffRange05Max, 0))
                staff = staff.FindAll(isStaffInRange5);
            if (IsPairSet(StaffRange06Min, StaffRange06Max, 0))
                staff = staff.FindAll(isStaffInRange6);
            if (IsPairSet(StaffRange07Min, StaffRange07Max, 0))
                staff = staff.FindAll(isStaffInRange7);
            if (IsPairSet(StaffRange08Min, StaffRange08Max, 0))
                staff = staff.FindAll(isStaffInRange8);
            if (IsPairSet(StaffRange09Min, StaffRange09Max, 0))
                staff = staff.FindAll(isStaffInRange9);
            if (IsPairSet(StaffRange10Min, StaffRange10Max, 0))
                staff = staff.FindAll(isStaffInRange10);
            if (IsPairSet(StaffRange11Min, StaffRange11Max, 0))
                staff = staff.FindAll(isStaffInRange11);
            if (IsPairSet(StaffRange12Min, StaffRange12Max, 0))
                staff = staff.FindAll(isStaffInRange12);
            if (IsPairSet(StaffRange13Min, StaffRange13Max, 0))
                staff = staff.FindAll(isStaffInRange13);
            if (IsPairSet(StaffRange14Min, StaffRange14Max, 0))
                staff = staff.FindAll(isStaffInRange14);
            if (IsPairSet(StaffRange15Min, StaffRange15Max, 0))
                staff = staff.FindAll(isStaffInRange15);
            if (IsPairSet(StaffRange16Min, StaffRange16Max, 0))
                staff = staff.FindAll(isStaffInRange16);
            if (IsPairSet(StaffRange17Min, StaffRange17Max, 0))
                staff = staff.FindAll(isStaffInRange17);
            if (IsPairSet(StaffRange18Min, StaffRange18Max, 0))
                staff = staff.FindAll(isStaffInRange18);
            FilterStaff(ref staff);
            // The nation, job and sex inputs test nothing while blank (index 0, the sex box null);
            // the age test needs both of its boxes.
            if (TertiarySortBox.SelectedIndex > 0)
                staff = staff.FindAll(new NationFilter2 { Nation = (Nation)TertiarySortBox.SelectedItem }.MatchesNation);
            if (promotionCheckBox.IsChecked.HasValue)
                staff = staff.FindAll(new SexFilter { Sex = promotionCheckBox.IsChecked.Value ? PersonSex.Female : PersonSex.Male }.MatchesSex);
            if (JobTypeComboBox.SelectedIndex > 0)
                staff = staff.FindAll(new JobFilter { JobEntry = (KeyValuePair<JobType, string>)JobTypeComboBox.SelectedItem }.MatchesJob);
            int minAge, maxAge;
            if (int.TryParse(JobTextBoxOne.Text, out minAge) && int.TryParse(JobTextBoxTwo.Text, out maxAge))
                staff = staff.FindAll(new AgeRangeFilter { MinAge = minAge, MaxAge = maxAge }.IsWithinAgeRange);
            // The contract drop-down: each entry after the blank one picks its test, in order, as
            // the player tab's ClauseTypeSelect does.
            Predicate<Staff>[] contractTests = { Handlers.Instance.IsStaffFlagged, Handlers.Instance.HasBirthdayPassed, Handlers.Instance.HasAgeBeyondLimit, Handlers.Instance.IsWithinStaffWindow };
            if (SessionComboBox.SelectedIndex > 0)
                staff = staff.FindAll(contractTests[SessionComboBox.SelectedIndex - 1]);
            FoundStaff = staff;
            Close();
        }

        /// <summary>
        /// Whether a range's pair of spinners is set: a pair left untouched (min 0, max level) sets
        /// no bound.
        /// </summary>
        private static bool IsPairSet(NumericSpinner min, NumericSpinner max, int level)
        {
            return min.Value != 0 || max.Value != level;
        }

        /// <summary>
        /// Sets the club range filter's bounds from a pair of boxes; false when either box holds
        /// no whole number.
        /// </summary>
        private static bool SetClubRange(ClubRangeFilter ranges, System.Windows.Controls.TextBox min, System.Windows.Controls.TextBox max)
        {
            int low, high;
            if (!int.TryParse(min.Text, out low) || !int.TryParse(max.Text, out high))
                return false;
            ranges.minCount = low;
            ranges.maxCount = high;
            return true;
        }

        private void ApplyAdvancedFilter()
        {
            GameContext2 game = FilterGame;
            if (game == null)
                return;
            List<Club> clubs = game.Clubs.Where(club => !IsBelowLowerRatingBound(club)
                                                        && !IsBelowLowerLevelBound(club)
                                                        && !IsBelowLowerPointsBound(club)
                                                        && !IsBelowLowerWinsBound(club)
                                                        && !IsBelowLowerDrawsBound(club)
                                                        && !IsBelowLowerLossesBound(club)
                                                        && !IsBelowLowerGoalsBound(club)
                                                        && !IsBelowLowerAssistsBound(club)
                                                        && !IsBelowLowerCapacityBound(club)
                                                        && !IsNationNotMatching(club)).ToList();
            if (ClauseApplyBoxTwo.Text.Length != 0)
                clubs = clubs.FindAll(ClubNameMatches);
            if (BudgetCap.Value != 0)
                clubs = clubs.FindAll(club => !IsBudgetOutsideCap(club));
            if (IsPairSet(ClauseApplyCardTwentySix, ClauseApplyCardTwentySeven, 0))
                clubs = clubs.FindAll(IsRatingInRange);
            if (IsPairSet(ClauseApplyCardTwentyEight, ClauseApplyCardTwentyNine, 0))
                clubs = clubs.FindAll(HasActiveRegistration);
            if (ClauseApplySelectFour.SelectedIndex > 0)
                clubs = clubs.FindAll(new ClubStatusFilter { StatusEntry = (KeyValuePair<ClubStatus, string>)ClauseApplySelectFour.SelectedItem }.IsClubStatusMatch);
            if (ClauseApplySelectThree.SelectedIndex > 0)
                clubs = clubs.FindAll(new NationFilter { nation = (Nation)ClauseApplySelectThree.SelectedItem }.IsClubNationMatch);
            // The four pairs of boxes below the capacity spinners bound the club's ranges, each
            // when both of its boxes hold a whole number.
            ClubRangeFilter ranges = new ClubRangeFilter();
            if (SetClubRange(ranges, ClauseApplyBoxFour, ClauseApplyBoxFive))
                clubs = clubs.FindAll(ranges.IsClubRangeOne);
            if (SetClubRange(ranges, ClauseApplyBoxSix, ClauseApplyBoxSeven))
                clubs = clubs.FindAll(ranges.IsClubRangeTwo);
            if (SetClubRange(ranges, ClauseApplyBoxEight, ClauseApplyBoxNine))
                clubs = clubs.FindAll(ranges.IsClubRangeThree);
            if (SetClubRange(ranges, ClauseApplyBoxTen, ClauseApplyBoxEleven))
                clubs = clubs.FindAll(ranges.IsClubRangeFour);
            // The capacity pair bounds the stadium of the club's team that StadiumFilter takes, as
            // the game lists it (IsCapacityOutOfRange) and as the team holds it (IsCrowdAllowed); a
            // club whose stadium is not in the game has no capacity to bound.
            if (IsPairSet(ClauseApplyCardFortySeven, ClauseApplyCardFortyEight, 0))
            {
                int minCapacity = ClauseApplyCardFortySeven.Value;
                int maxCapacity = ClauseApplyCardFortyEight.Value;
                clubs = clubs.FindAll(club =>
                {
                    Stadium stadium = game.Stadiums.Find(new StadiumFilter { club = club }.IsStadiumOfClub);
                    return stadium != null && !IsCapacityOutOfRange(stadium) && IsCrowdAllowed(club.Teams[ResourceBinaryReader.ReadInt32(47120)], minCapacity, maxCapacity);
                });
            }
            FoundClubs = clubs;
            Close();
        }
    }
}
