using System.Collections.Generic;
using System.Linq;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The search of each tab of the filter window: the first tab (players) runs the player pass,
    /// the second the staff rules (FilterStaff), the third the club bounds; the result is kept for
    /// the window that opened the filter and the window closes (it hides, see Window_Closing). The
    /// tab-to-kind order follows the mode panels (HeaderPicker, rowStatusPanel, noticeBlock) and the
    /// query builder's tabs; the other reading would run all three passes over the mode's kind.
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
        /// Fills the player tab's check-box list, one unticked box per playing position, named after
        /// the position (the name ExportScoutingReport writes); the other candidate is the player
        /// kinds of the sibling window's club-type list, which PopulateNationCombo already offers here.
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
                    IsChecked = false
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
            FilterStaff(ref staff);
            FoundStaff = staff;
            Close();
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
            FoundClubs = clubs;
            Close();
        }
    }
}
