namespace App.Views
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;

    using Norvatec.Framework.GameObjects;

    internal sealed partial class StaffAssignmentWindow : EditorControlBase
    {
        #region Construction

        private AssignmentState assignmentState;
        private bool matchFound;
        private SolidColorBrush primaryBrush;
        private SolidColorBrush highlightBrush;
        private SolidColorBrush secondaryBrush;
        private bool loadFlag;

        public StaffAssignmentWindow()
        {
            // All fields are set before InitializeComponent, so handlers raised while the XAML
            // loads see initialised brushes and state.
            this.assignmentState = SingletonHolder472.Value;
            this.matchFound = ResourceBinaryReader.ReadInt32(21580) != 0;
            this.primaryBrush = new SolidColorBrush(SingletonHolder61.Call((byte)ResourceBinaryReader.ReadInt32(21584), (byte)ResourceBinaryReader.ReadInt32(21588), (byte)ResourceBinaryReader.ReadInt32(21592), (byte)ResourceBinaryReader.ReadInt32(21596)));
            this.highlightBrush = new SolidColorBrush(SingletonHolder61.Call((byte)ResourceBinaryReader.ReadInt32(21600), (byte)ResourceBinaryReader.ReadInt32(21604), (byte)ResourceBinaryReader.ReadInt32(21608), (byte)ResourceBinaryReader.ReadInt32(21612)));
            this.secondaryBrush = new SolidColorBrush(SingletonHolder61.Call((byte)ResourceBinaryReader.ReadInt32(21616), (byte)ResourceBinaryReader.ReadInt32(21620), (byte)ResourceBinaryReader.ReadInt32(21624), (byte)ResourceBinaryReader.ReadInt32(21628)));
            InitializeComponent();
        }

        #endregion Construction

        /// <summary>
        /// The value is read again on every access and is not cached.
        /// </summary>
        internal override int TrackId => ResourceBinaryReader.ReadInt32(20552);

        #region Event Handlers

        public override void Load(LoadContext ptr)
        {
            this.matchFound = ResourceBinaryReader.ReadInt32(20556) != 0;
            StaticHolder072.Invoke(this.SearchTextBox, string.Empty);
            VisibilitySetter.Invoke(this.SearchGroup, (Visibility)ResourceBinaryReader.ReadInt32(20560));
            VisibilitySetter.Invoke(this.AlternateGroup, (Visibility)ResourceBinaryReader.ReadInt32(20564));
            VisibilitySetter.Invoke(this.SecondaryStaffCheckBox, (Visibility)ResourceBinaryReader.ReadInt32(20568));
            VisibilitySetter.Invoke(this.PrimaryStaffCheckBox, (Visibility)ResourceBinaryReader.ReadInt32(20572));
            VisibilitySetter.Invoke(this.DetailsGroup, (Visibility)ResourceBinaryReader.ReadInt32(20576));
            // A fresh state is created on every load, so nothing from the previously shown item
            // carries over.
            this.assignmentState = new AssignmentState();
            this.loadFlag = ResourceBinaryReader.ReadInt32(20580) != 0;
            var host = (GameContext2)ObjectAccessor.Call(this);
            // The primary staff member is chosen by pointer identity with ptr, not by value
            // equality.
            this.assignmentState.PrimaryStaff = InstanceHolder69.Invoke(host.StaffMembers, new Predicate<Staff>(staff => ObjectIdentityChecker.AreIdentical(staff.Pointer, ptr)));
            // This must run before the selected-staff branch, because it resets the backgrounds
            // and visibility of all four comparison groups.
            LoadPrimaryStaff();
            if (BaseObjectEqualityChecker.AreEqual(this.assignmentState.SelectedStaff, StateSlot100.Owner))
            {
                SharedHolder130.SetContent(this.StatusLabel, string.Empty);
            }
            else
            {
                LoadSelectedStaff();
                // LoadSelectedStaff has to fill the detail labels before the comparison reads and
                // highlights them.
                RefreshComparison();
            }
        }

        private void LoadPrimaryStaff()
        {
            var primary = this.assignmentState.PrimaryStaff;
            // Highlights from a previous comparison are cleared before the new staff member's
            // values are shown.
            Holder44.Invoke(this.PrimaryStaffGroup, BrushCache.Value);
            Holder44.Invoke(this.DetailsGroup, BrushCache.Value);
            Holder44.Invoke(this.SecondaryStaffGroup, BrushCache.Value);
            Holder44.Invoke(this.AlternateGroup, BrushCache.Value);
            VisibilitySetter.Invoke(this.SecondaryStaffGroup, (Visibility)ResourceBinaryReader.ReadInt32(20584));
            VisibilitySetter.Invoke(this.PrimaryStaffGroup, (Visibility)ResourceBinaryReader.ReadInt32(20588));
            // The background and visibility resets above run before this early exit, so they apply
            // on both paths.
            if (!BaseObjectInequality.AreDifferent(primary, StateSlot100.Owner))
            {
                return;
            }
            SharedHolder130.SetContent(this.HeaderValueLabel, PersonNameReader.Invoke(primary));
            if (SharedSlot09.Invoke(primary))
            {
                // The staff member's own nation: the model holds no nation of the national team itself.
                SharedHolder130.SetContent(this.PrimaryStaffValueLabel, SingletonHolder852.Invoke(StaticHolder123.Invoke(primary)));
                SharedHolder130.SetContent(this.PrimaryStaffRoleValueLabel, Holder014.Invoke(primary));
                VisibilitySetter.Invoke(this.PrimaryStaffGroup, (Visibility)ResourceBinaryReader.ReadInt32(20592));
            }
            if (HasContractChecker.Invoke(primary))
            {
                // SecondaryStaffGroup shows a second set of the primary member's fields, not
                // another staff member.
                SharedHolder130.SetContent(this.SecondaryStaffRoleValueLabel, SingletonHolder852.cefe06c18297b69e4778931c3a18900a9(Slot34.Invoke(Holder21.Invoke(primary))));
                SharedHolder130.SetContent(this.SecondaryStaffRoleLabel, ValeHolder.Invoke(primary));
                VisibilitySetter.Invoke(this.SecondaryStaffGroup, (Visibility)ResourceBinaryReader.ReadInt32(20596));
            }
        }

        private void LoadSelectedStaff()
        {
            var selected = this.assignmentState.SelectedStaff;
            VisibilitySetter.Invoke(this.DetailsGroup, (Visibility)ResourceBinaryReader.ReadInt32(20600));
            VisibilitySetter.Invoke(this.AlternateGroup, (Visibility)ResourceBinaryReader.ReadInt32(20604));
            // The status is cleared before the early exit, so a previous member's name is not left
            // showing.
            SharedHolder130.SetContent(this.StatusLabel, string.Empty);
            if (!BaseObjectInequality.AreDifferent(selected, StateSlot100.Owner))
            {
                return;
            }
            SharedHolder130.SetContent(this.StatusLabel, PersonNameReader.Invoke(selected));
            if (SharedSlot09.Invoke(selected))
            {
                SharedHolder130.SetContent(this.DetailsValueLabel, SingletonHolder852.Invoke(StaticHolder123.Invoke(selected)));
                SharedHolder130.SetContent(this.DetailsRoleValueLabel, Holder014.Invoke(selected));
                VisibilitySetter.Invoke(this.DetailsGroup, (Visibility)ResourceBinaryReader.ReadInt32(20608));
            }
            if (HasContractChecker.Invoke(selected))
            {
                SharedHolder130.SetContent(this.AlternateValueLabel, SingletonHolder852.cefe06c18297b69e4778931c3a18900a9(Slot34.Invoke(Holder21.Invoke(selected))));
                SharedHolder130.SetContent(this.AlternateRoleValueLabel, ValeHolder.Invoke(selected));
                VisibilitySetter.Invoke(this.AlternateGroup, (Visibility)ResourceBinaryReader.ReadInt32(20612));
            }
        }

        /// <summary>
        /// Both checkboxes route their Checked and Unchecked events here, so any toggle re-runs the
        /// comparison.
        /// </summary>
        private void chkItem_Changed(object sender, RoutedEventArgs e)
        {
            RefreshComparison();
        }

        /// <summary>
        /// Each branch compares one field of the primary staff member with one field of the
        /// selected one. On a match it highlights the two groups that display those fields:
        /// PrimaryStaffGroup and DetailsGroup show the Holder014 values, and SecondaryStaffGroup
        /// and AlternateGroup show the ValeHolder values.
        /// </summary>
        private void CompareStaff()
        {
            // The flag is reset on every pass, so it only reflects a match found by this
            // comparison.
            this.matchFound = ResourceBinaryReader.ReadInt32(21316) != 0;
            var primary = this.assignmentState.PrimaryStaff;
            var selected = this.assignmentState.SelectedStaff;
            var kind = (int)this.assignmentState.Kind;

            // Kind is tested only when Mode is default(AssignmentMode). For any other Mode, a
            // stored value alone decides whether this branch runs.
            if ((this.assignmentState.Mode != default(AssignmentMode) ? ResourceBinaryReader.ReadInt32(21324) : (kind == ResourceBinaryReader.ReadInt32(21320) ? 1 : 0)) != 0)
            {
                // The two groups not taking part in this comparison go back to the default brush,
                // so a highlight left by an earlier branch does not linger.
                Holder44.Invoke(this.PrimaryStaffGroup, BrushCache.Value);
                Holder44.Invoke(this.DetailsGroup, BrushCache.Value);
                if (StateSlot052.Call(ValeHolder.Invoke(primary), ValeHolder.Invoke(selected)))
                {
                    StaticHolder072.Invoke(this.SearchTextBox, ResourceText.Get(ResourceStringReader.ReadString(41169)));
                    Holder44.Invoke(this.SecondaryStaffGroup, this.highlightBrush);
                    Holder44.Invoke(this.AlternateGroup, this.highlightBrush);
                    this.matchFound = ResourceBinaryReader.ReadInt32(21328) != 0;
                }
            }
            else if (((int)this.assignmentState.Mode != ResourceBinaryReader.ReadInt32(21332) ? ResourceBinaryReader.ReadInt32(21340) : (kind == ResourceBinaryReader.ReadInt32(21336) ? 1 : 0)) != 0)
            {
                Holder44.Invoke(this.SecondaryStaffGroup, BrushCache.Value);
                Holder44.Invoke(this.AlternateGroup, BrushCache.Value);
                if (StateSlot052.Call(Holder014.Invoke(primary), Holder014.Invoke(selected)))
                {
                    StaticHolder072.Invoke(this.SearchTextBox, ResourceText.Get(ResourceStringReader.ReadString(41169)));
                    Holder44.Invoke(this.PrimaryStaffGroup, this.highlightBrush);
                    Holder44.Invoke(this.DetailsGroup, this.highlightBrush);
                    this.matchFound = ResourceBinaryReader.ReadInt32(21344) != 0;
                }
            }
            else if ((this.assignmentState.Mode != default(AssignmentMode) ? ResourceBinaryReader.ReadInt32(21352) : (kind == ResourceBinaryReader.ReadInt32(21348) ? 1 : 0)) != 0)
            {
                Holder44.Invoke(this.PrimaryStaffGroup, BrushCache.Value);
                Holder44.Invoke(this.AlternateGroup, BrushCache.Value);
                // This is a cross comparison: the primary's ValeHolder value against the selected
                // member's Holder014 value. That is why SecondaryStaffGroup and DetailsGroup are
                // highlighted, not a matching pair.
                if (StateSlot052.Call(ValeHolder.Invoke(primary), Holder014.Invoke(selected)))
                {
                    StaticHolder072.Invoke(this.SearchTextBox, ResourceText.Get(ResourceStringReader.ReadString(41169)));
                    Holder44.Invoke(this.SecondaryStaffGroup, this.highlightBrush);
                    Holder44.Invoke(this.DetailsGroup, this.highlightBrush);
                    this.matchFound = ResourceBinaryReader.ReadInt32(21356) != 0;
                }
            }
            else if (((int)this.assignmentState.Mode != ResourceBinaryReader.ReadInt32(21360) ? ResourceBinaryReader.ReadInt32(21368) : (kind == ResourceBinaryReader.ReadInt32(21364) ? 1 : 0)) != 0)
            {
                Holder44.Invoke(this.DetailsGroup, BrushCache.Value);
                Holder44.Invoke(this.SecondaryStaffGroup, BrushCache.Value);
                // This is the mirror of the previous cross comparison, so AlternateGroup and
                // PrimaryStaffGroup are highlighted.
                if (StateSlot052.Call(ValeHolder.Invoke(selected), Holder014.Invoke(primary)))
                {
                    StaticHolder072.Invoke(this.SearchTextBox, ResourceText.Get(ResourceStringReader.ReadString(41169)));
                    Holder44.Invoke(this.AlternateGroup, this.highlightBrush);
                    Holder44.Invoke(this.PrimaryStaffGroup, this.highlightBrush);
                    this.matchFound = ResourceBinaryReader.ReadInt32(21372) != 0;
                }
            }
            else if (((int)this.assignmentState.Mode != ResourceBinaryReader.ReadInt32(21376) ? ResourceBinaryReader.ReadInt32(21384) : (kind == ResourceBinaryReader.ReadInt32(21380) ? 1 : 0)) != 0)
            {
                StaticHolder072.Invoke(this.SearchTextBox, ResourceText.Get(ResourceStringReader.ReadString(79721)));
            }

            // The search box is never cleared here, so text set by an earlier match still counts
            // toward this length test. Only Load empties it.
            if (KeyLengthProbe.Invoke(SharedSlot59.Invoke(this.SearchTextBox)) > ResourceBinaryReader.ReadInt32(21388))
            {
                VisibilitySetter.Invoke(this.SearchGroup, (Visibility)ResourceBinaryReader.ReadInt32(21392));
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
