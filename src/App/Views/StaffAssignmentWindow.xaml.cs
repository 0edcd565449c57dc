/*
 * Shows a primary staff member next to a selected one and highlights a chosen pair of their
 * national-team and club roles when the two match. Load finds the primary member among the host
 * window's StaffMembers by the pointer it receives and fills the primary groups through
 * LoadPrimaryStaff. Unless the selected member is StateSlot100.Owner, it then fills the detail
 * groups through LoadSelectedStaff and refreshes the comparison. CompareStaff picks one comparison
 * from the state's Mode and Kind, tints the matching groups with highlightBrush and writes a
 * message into SearchTextBox. Visibilities, flags and colour components all come as integers from
 * ResourceBinaryReader at fixed offsets.
 */
namespace App.Views
{
    using System;
using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;

    using Norvatec.Framework.GameObjects;

    internal sealed partial class StaffAssignmentWindow : EditorControlBase
    {
        #region Construction

        /// <summary>
        /// Load replaces this with a fresh AssignmentState, so the instance taken from
        /// SingletonHolder472 in the constructor lasts only until the first Load.
        /// </summary>
        private AssignmentState assignmentState;
        /// <summary>
        /// Only ever set from resource integers, where any nonzero value reads as true.
        /// </summary>
        private bool matchFound;
        private SolidColorBrush primaryBrush;
        private SolidColorBrush highlightBrush;
        private SolidColorBrush secondaryBrush;
        private bool loadFlag;

        public StaffAssignmentWindow()
        {
            this.assignmentState = SingletonHolder472.Value;
            this.matchFound = ResourceBinaryReader.ReadInt32(21580) != 0;
            // Each brush takes four integers in Color.FromArgb order (alpha, red, green, blue).
            // The byte cast keeps only the low eight bits, so a stored 300 would become 44.
            this.primaryBrush = new SolidColorBrush(Color.FromArgb((byte)ResourceBinaryReader.ReadInt32(21584), (byte)ResourceBinaryReader.ReadInt32(21588), (byte)ResourceBinaryReader.ReadInt32(21592), (byte)ResourceBinaryReader.ReadInt32(21596)));
            this.highlightBrush = new SolidColorBrush(Color.FromArgb((byte)ResourceBinaryReader.ReadInt32(21600), (byte)ResourceBinaryReader.ReadInt32(21604), (byte)ResourceBinaryReader.ReadInt32(21608), (byte)ResourceBinaryReader.ReadInt32(21612)));
            this.secondaryBrush = new SolidColorBrush(Color.FromArgb((byte)ResourceBinaryReader.ReadInt32(21616), (byte)ResourceBinaryReader.ReadInt32(21620), (byte)ResourceBinaryReader.ReadInt32(21624), (byte)ResourceBinaryReader.ReadInt32(21628)));
            // InitializeComponent creates the named controls. None of them is touched above, so
            // the field setup can come first.
            InitializeComponent();
        }

        #endregion Construction

        /// <summary>
        /// Expression-bodied, so the value is read again on every access instead of being cached.
        /// </summary>
        internal override int TrackId => ResourceBinaryReader.ReadInt32(20552);

        #region Event Handlers

        public override void Load(LoadContext ptr)
        {
            // Everything up to the lookup below resets display state, so nothing from an earlier
            // call to Load stays visible.
            this.matchFound = ResourceBinaryReader.ReadInt32(20556) != 0;
            this.SearchTextBox.Text = string.Empty;
            this.SearchGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20560);
            this.AlternateGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20564);
            this.SecondaryStaffCheckBox.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20568);
            this.PrimaryStaffCheckBox.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20572);
            this.DetailsGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20576);
            this.assignmentState = new AssignmentState();
            this.loadFlag = ResourceBinaryReader.ReadInt32(20580) != 0;
            // The host window's DataContext must be a GameContext2, or the cast throws
            // InvalidCastException. Window.GetWindow returns null when the control is not hosted
            // in a window.
            var host = (GameContext2)Window.GetWindow(this).DataContext;
            // Matching uses reference identity on Pointer, so an equal but distinct object does
            // not match. With no match, FirstOrDefault leaves PrimaryStaff at its type's default.
            this.assignmentState.PrimaryStaff = host.StaffMembers.FirstOrDefault(staff => object.ReferenceEquals(staff.Pointer, ptr));
            LoadPrimaryStaff();
            // When the selected member is StateSlot100.Owner, only the status text is cleared and
            // no comparison runs.
            if (this.assignmentState.SelectedStaff == StateSlot100.Owner)
            {
                this.StatusLabel.Content = string.Empty;
            }
            else
            {
                LoadSelectedStaff();
                // Runs only after both sides are loaded. chkItem_Changed also calls it.
                RefreshComparison();
            }
        }

        private void LoadPrimaryStaff()
        {
            var primary = this.assignmentState.PrimaryStaff;
            // Backgrounds and visibilities are reset before the early return below. A primary
            // equal to StateSlot100.Owner therefore leaves every group in its reset state, with no
            // leftover highlight.
            this.PrimaryStaffGroup.Background = BrushCache.Value;
            this.DetailsGroup.Background = BrushCache.Value;
            this.SecondaryStaffGroup.Background = BrushCache.Value;
            this.AlternateGroup.Background = BrushCache.Value;
            this.SecondaryStaffGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20584);
            this.PrimaryStaffGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20588);
            if (!(primary != StateSlot100.Owner))
            {
                return;
            }
            this.HeaderValueLabel.Content = primary.Name;
            // The national-team group is shown only when NationalTeam is set. Otherwise it keeps
            // the visibility from the reset above.
            if (primary.NationalTeam != null)
            {
                // The staff member's own nation: the model holds no nation of the national team itself.
                this.PrimaryStaffValueLabel.Content = primary.Nation.Name;
                this.PrimaryStaffRoleValueLabel.Content = primary.NationalTeamRole;
                this.PrimaryStaffGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20592);
            }
            // The club name is read through Contract.Club, so whenever HasContract is true this
            // branch needs both Contract and Club to be set.
            if (primary.HasContract)
            {
                this.SecondaryStaffRoleValueLabel.Content = primary.Contract.Club.Name;
                this.SecondaryStaffRoleLabel.Content = primary.ClubRole;
                this.SecondaryStaffGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20596);
            }
        }

        private void LoadSelectedStaff()
        {
            var selected = this.assignmentState.SelectedStaff;
            // Follows the same reset-then-fill order as LoadPrimaryStaff, here for DetailsGroup
            // and AlternateGroup. StatusLabel is cleared first, so an Owner selection shows no
            // name.
            this.DetailsGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20600);
            this.AlternateGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20604);
            this.StatusLabel.Content = string.Empty;
            if (!(selected != StateSlot100.Owner))
            {
                return;
            }
            this.StatusLabel.Content = selected.Name;
            if (selected.NationalTeam != null)
            {
                this.DetailsValueLabel.Content = selected.Nation.Name;
                this.DetailsRoleValueLabel.Content = selected.NationalTeamRole;
                this.DetailsGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20608);
            }
            if (selected.HasContract)
            {
                this.AlternateValueLabel.Content = selected.Contract.Club.Name;
                this.AlternateRoleValueLabel.Content = selected.ClubRole;
                this.AlternateGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(20612);
            }
        }

        /// <summary>
        /// Each checkbox change reruns the comparison, so the highlights follow the current
        /// choices.
        /// </summary>
        private void chkItem_Changed(object sender, RoutedEventArgs e)
        {
            RefreshComparison();
        }

        /// <summary>
        /// Each branch compares one field of the primary staff member with one field of the
        /// selected one. On a match it highlights the two groups that display those fields:
        /// PrimaryStaffGroup and DetailsGroup show the NationalTeamRole values, and SecondaryStaffGroup
        /// and AlternateGroup show the ClubRole values.
        /// </summary>
        private void CompareStaff()
        {
            // Each call starts from this resource-read value, and only a branch whose roles match
            // sets it again.
            this.matchFound = ResourceBinaryReader.ReadInt32(21316) != 0;
            var primary = this.assignmentState.PrimaryStaff;
            var selected = this.assignmentState.SelectedStaff;
            var kind = (int)this.assignmentState.Kind;

            // Every condition has the same shape. When Mode differs from the value it is tested
            // against, the result is a stored integer; otherwise it depends on whether Kind equals
            // a stored integer. A nonzero result runs the branch, and the else-if chain lets at
            // most one branch run per call.
            if ((this.assignmentState.Mode != default(AssignmentMode) ? ResourceBinaryReader.ReadInt32(21324) : (kind == ResourceBinaryReader.ReadInt32(21320) ? 1 : 0)) != 0)
            {
                // The two groups this branch may highlight are not reset here. On a mismatch they
                // keep whatever background they had before this call.
                this.PrimaryStaffGroup.Background = BrushCache.Value;
                this.DetailsGroup.Background = BrushCache.Value;
                // string.Equals returns true for two nulls, so two members with no club role count
                // as a match.
                if (string.Equals(primary.ClubRole, selected.ClubRole))
                {
                    this.SearchTextBox.Text = ResourceText.Get(ResourceStringReader.ReadString(41169));
                    this.SecondaryStaffGroup.Background = this.highlightBrush;
                    this.AlternateGroup.Background = this.highlightBrush;
                    this.matchFound = ResourceBinaryReader.ReadInt32(21328) != 0;
                }
            }
            else if (((int)this.assignmentState.Mode != ResourceBinaryReader.ReadInt32(21332) ? ResourceBinaryReader.ReadInt32(21340) : (kind == ResourceBinaryReader.ReadInt32(21336) ? 1 : 0)) != 0)
            {
                this.SecondaryStaffGroup.Background = BrushCache.Value;
                this.AlternateGroup.Background = BrushCache.Value;
                // As in the first branch, only the groups that cannot be highlighted are reset. A
                // null NationalTeamRole on both sides counts as a match.
                if (string.Equals(primary.NationalTeamRole, selected.NationalTeamRole))
                {
                    this.SearchTextBox.Text = ResourceText.Get(ResourceStringReader.ReadString(41169));
                    this.PrimaryStaffGroup.Background = this.highlightBrush;
                    this.DetailsGroup.Background = this.highlightBrush;
                    this.matchFound = ResourceBinaryReader.ReadInt32(21344) != 0;
                }
            }
            else if ((this.assignmentState.Mode != default(AssignmentMode) ? ResourceBinaryReader.ReadInt32(21352) : (kind == ResourceBinaryReader.ReadInt32(21348) ? 1 : 0)) != 0)
            {
                this.PrimaryStaffGroup.Background = BrushCache.Value;
                this.AlternateGroup.Background = BrushCache.Value;
                // This is a cross comparison: the primary's ClubRole value against the selected
                // member's NationalTeamRole value. That is why SecondaryStaffGroup and DetailsGroup are
                // highlighted, not a matching pair.
                if (string.Equals(primary.ClubRole, selected.NationalTeamRole))
                {
                    this.SearchTextBox.Text = ResourceText.Get(ResourceStringReader.ReadString(41169));
                    this.SecondaryStaffGroup.Background = this.highlightBrush;
                    this.DetailsGroup.Background = this.highlightBrush;
                    this.matchFound = ResourceBinaryReader.ReadInt32(21356) != 0;
                }
            }
            else if (((int)this.assignmentState.Mode != ResourceBinaryReader.ReadInt32(21360) ? ResourceBinaryReader.ReadInt32(21368) : (kind == ResourceBinaryReader.ReadInt32(21364) ? 1 : 0)) != 0)
            {
                // Mirrors the cross comparison above in the other direction, with the selected
                // member's ClubRole against the primary's NationalTeamRole. That is why
                // AlternateGroup and PrimaryStaffGroup are the pair highlighted here.
                this.DetailsGroup.Background = BrushCache.Value;
                this.SecondaryStaffGroup.Background = BrushCache.Value;
                if (string.Equals(selected.ClubRole, primary.NationalTeamRole))
                {
                    this.SearchTextBox.Text = ResourceText.Get(ResourceStringReader.ReadString(41169));
                    this.AlternateGroup.Background = this.highlightBrush;
                    this.PrimaryStaffGroup.Background = this.highlightBrush;
                    this.matchFound = ResourceBinaryReader.ReadInt32(21372) != 0;
                }
            }
            else if (((int)this.assignmentState.Mode != ResourceBinaryReader.ReadInt32(21376) ? ResourceBinaryReader.ReadInt32(21384) : (kind == ResourceBinaryReader.ReadInt32(21380) ? 1 : 0)) != 0)
            {
                // This branch compares nothing. It only writes a different message and leaves
                // every group background as it was.
                this.SearchTextBox.Text = ResourceText.Get(ResourceStringReader.ReadString(79721));
            }

            // SearchTextBox is not cleared inside CompareStaff, so text left by an earlier call
            // also counts toward this length test. Load is where the text is emptied.
            if (this.SearchTextBox.Text.Length > ResourceBinaryReader.ReadInt32(21388))
            {
                this.SearchGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(21392);
            }
        }

        private void FirstName_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void FirstName_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        #endregion Event Handlers
    }
}
