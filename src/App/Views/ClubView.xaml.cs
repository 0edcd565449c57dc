/*
 * Builds a WPF player filter overlay window on top of OverlayWindow. Both constructors read two
 * flags from ResourceBinaryReader, take shared objects from ObjectHolder01 and ClubCache, set five
 * fields to LoadContext.Empty, and then call InitializeControls. InitializeControls loads the XAML
 * and then fills the window's lists in a fixed order. ApplyMode can be called later to choose
 * which of three panels is shown and selected.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow : OverlayWindow, IComponentConnector
    {
        /// <summary>
        /// The parameterless overload runs the same steps as the owner overload, but reads its two
        /// flags from different resource entries.
        /// </summary>
        public PlayerFilterWindow()
        {
            contentLoaded = ResourceBinaryReader.ReadInt32(11172) != 0;
            IsEditMode = ResourceBinaryReader.ReadInt32(11176) != 0;
            dataContext = ObjectHolder01.Value;
            currentClub = ClubCache.Value;
            LowerRank = LoadContext.Empty;
            ageFilter = LoadContext.Empty;
            UpperRank = LoadContext.Empty;
            clubStatusBinding = LoadContext.Empty;
            clubNotesBinding = LoadContext.Empty;
            InitializeControls();
        }

        /// <summary>
        /// The owner goes to the OverlayWindow base constructor before any field is set here.
        /// </summary>
        public PlayerFilterWindow(Window owner) : base(owner)
        {
            contentLoaded = ResourceBinaryReader.ReadInt32(11180) != 0;
            IsEditMode = ResourceBinaryReader.ReadInt32(11184) != 0;
            dataContext = ObjectHolder01.Value;
            currentClub = ClubCache.Value;
            LowerRank = LoadContext.Empty;
            ageFilter = LoadContext.Empty;
            UpperRank = LoadContext.Empty;
            clubStatusBinding = LoadContext.Empty;
            clubNotesBinding = LoadContext.Empty;
            InitializeControls();
        }

        /// <summary>
        /// Stores the mode and resets contentLoaded, then compares the mode's integer value with
        /// three values read in turn. The first match sets the visibility of all three controls and
        /// selects one of them. If nothing matches, only Mode and contentLoaded change.
        /// </summary>
        public void ApplyMode(StatusCode mode)
        {
            Mode = mode;
            contentLoaded = ResourceBinaryReader.ReadInt32(7732) != 0;
            if ((int)mode == ResourceBinaryReader.ReadInt32(7736))
            {
                HeaderPicker.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7740);
                rowStatusPanel.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7744);
                noticeBlock.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7748);
                HeaderPicker.IsSelected = ResourceBinaryReader.ReadInt32(7752) != 0;
            }
            else if ((int)mode == ResourceBinaryReader.ReadInt32(7756))
            {
                HeaderPicker.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7760);
                rowStatusPanel.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7764);
                noticeBlock.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7768);
                rowStatusPanel.IsSelected = ResourceBinaryReader.ReadInt32(7772) != 0;
            }
            else if ((int)mode == ResourceBinaryReader.ReadInt32(7776))
            {
                HeaderPicker.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7780);
                rowStatusPanel.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7784);
                noticeBlock.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(7788);
                noticeBlock.IsSelected = ResourceBinaryReader.ReadInt32(7792) != 0;
            }
        }

        /// <summary>
        /// Returns the object captured from ObjectHolder01.Value when the window was built, and it
        /// is not refreshed afterwards.
        /// </summary>
        public object GetDataContext()
        {
            return dataContext;
        }

        private void InitializeControls()
        {
            // This call must come first, because every later line touches named XAML controls that
            // are null until it runs.
            this.InitializeComponent();
            ClauseApplyButtonFour.IsEnabled = ResourceBinaryReader.ReadInt32(7796) != 0;
            ClauseApplyButtonThree.IsDefault = ResourceBinaryReader.ReadInt32(7800) != 0;
            // The Populate and Load calls run in this order and before ApplyOptionStates, so the
            // option states are applied to lists that are already filled.
            PopulateNationCombo();
            ResetFilterBoxes();
            PopulateFilterOptions();
            PopulateComboBoxes();
            PopulatePositionBoxes();
            LoadStatusOptions();
            Role.Reload();
            ApplyOptionStates();
            SubTabControl.SelectedIndex = ResourceBinaryReader.ReadInt32(7804);
            InitializeMenu();
            // Assigning a null bool? puts the checkbox in its indeterminate third state rather
            // than checked or unchecked.
            CheckBox checkBox = promotionCheckBox;
            bool? isChecked = default(bool?);
            checkBox.IsChecked = isChecked;
        }

        /// <summary>
        /// Clearing the list first means calling this again rebuilds the items instead of adding
        /// duplicates.
        /// </summary>
        private void LoadStatusOptions()
        {
            ClauseApplySelectFour.Items.Clear();
            // The first item has empty text, and the other three get localized text from
            // ResourceText.
            ClauseApplySelectFour.Items.Add(new KeyValuePair<ClubStatus, string>((ClubStatus)ResourceBinaryReader.ReadInt32(7808), string.Empty));
            ClauseApplySelectFour.Items.Add(new KeyValuePair<ClubStatus, string>((ClubStatus)ResourceBinaryReader.ReadInt32(7812), ResourceText.GetString(ResourceStringReader.ReadString(32196))));
            ClauseApplySelectFour.Items.Add(new KeyValuePair<ClubStatus, string>((ClubStatus)ResourceBinaryReader.ReadInt32(7816), ResourceText.GetString(ResourceStringReader.ReadString(32277))));
            ClauseApplySelectFour.Items.Add(new KeyValuePair<ClubStatus, string>((ClubStatus)ResourceBinaryReader.ReadInt32(7820), ResourceText.GetString(ResourceStringReader.ReadString(32364))));
            // Both paths are read from the string table, so they must name members of KeyValuePair
            // for the display text and SelectedValue to work.
            ClauseApplySelectFour.DisplayMemberPath = ResourceStringReader.ReadString(393);
            ClauseApplySelectFour.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }
    }
}
