/*
 * Shows one staff member's contract on an editing page and writes edited values back. Load
 * resolves the staff object, fills the role list through InitializeRoles, then fills the header,
 * dates, number binding and role from the contract. Save reads the date boxes and role back into
 * that same contract and returns StaffResources.Story_Done. Load sets currentStaff and Save reads
 * it, so Save must follow Load.
 */
namespace App.Views
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Controls;
    using System.Windows.Data;

    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// Interaction logic for StaffSecretary.xaml
    /// </summary>
    internal sealed partial class StaffEditPage : EditorControlBase
    {
        /// <summary>
        /// Set by Load and used by Save; null until Load has run.
        /// </summary>
        private Staff currentStaff;

        public StaffEditPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each nonzero member is a distinct power of two, so values joined with | can be told
        /// apart again; 32 has no member.
        /// </summary>
        public enum EditFlags : int
        {
            First = 1,
            Third = 4,
            Fourth = 8,
            Fifth = 16,
            None = 0,
            Second = 2,
            Sixth = 64,
        }

        internal override int TrackId
        {
            get
            {
                // Read again on every get; the value is not cached.
                return ResourceBinaryReader.ReadInt32(36144);
            }
        }

        public override void Load(LoadContext ptr)
        {
            // Runs first so the role items exist before SelectedValue is assigned further down.
            this.InitializeRoles();
            // Prefers an instance already held in the parent's StaffList, so edits land on that
            // object; Find returns null when no Pointer matches.
            this.currentStaff = ((HostView)this.ParentOfParent).StaffList.Find(staffData => staffData.Pointer == ptr);
            if (this.currentStaff == null)
            {
                this.currentStaff = ptr.GetObject<Staff>(this.Info.Database);
            }

            // An exception partway through leaves the later controls as they were, and Load still
            // returns normally.
            try
            {
                if (this.currentStaff.HasContract)
                {
                    this.staffGroupBox.Header = StringLocalizer.Get(ResourceStringReader.ReadString(115009))
                        + ResourceStringReader.ReadString(28014)
                        + this.currentStaff.Contract.Club.Name
                        + ResourceStringReader.ReadString(16328);
                    this.staffGroupBox.IsEnabled = ResourceBinaryReader.ReadInt32(36148) != 0;
                    DateTime date = this.currentStaff.Contract.StartDate;
                    // Save parses with the same culture, so a date shown here reads back to the
                    // same day.
                    this.startDateTextBox.Text = date.ToString(Constants.Ui_DateFormat, CultureInfo.GetCultureInfoByIetfLanguageTag(StaffResources.Ui_Culture));
                    date = this.currentStaff.Contract.EndDate;
                    this.endDateTextBox.Text = date.ToString(Constants.Ui_DateFormat, CultureInfo.GetCultureInfoByIetfLanguageTag(StaffResources.Ui_Culture));
                    this.statusLabel.Visibility = ResourceBinaryReader.ReadInt32(36152) != 0 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    // Binding to the contract writes the number straight into it as the user
                    // types, according to the trigger, without going through Save.
                    this.numberTextBox.DataContext = this.currentStaff.Contract;
                    Binding numberBinding = new Binding(ResourceStringReader.ReadString(115106));
                    numberBinding.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(36156);
                    numberBinding.StringFormat = ResourceStringReader.ReadString(38427);
                    this.numberTextBox.SetBinding(TextBox.TextProperty, numberBinding);
                    // Matched against the items through SelectedValuePath; a role with no matching
                    // item leaves nothing selected.
                    this.roleComboBox.SelectedValue = this.currentStaff.Contract.Role;
                }
                else
                {
                    this.staffGroupBox.IsEnabled = ResourceBinaryReader.ReadInt32(36160) != 0;
                }
            }
            catch (Exception)
            {
            }
        }

        public override string Save()
        {
            ReflectionHelpers.Track(ResourceBinaryReader.ReadInt32(36164), this);
            // Without a contract nothing is written back, but Save still reports done.
            if (this.currentStaff.HasContract)
            {
                // A failed parse, such as text that is not a date, keeps the earlier StartDate.
                if (DateTime.TryParse(this.startDateTextBox.Text, CultureInfo.GetCultureInfoByIetfLanguageTag(StaffResources.Ui_Culture)
                    , (DateTimeStyles)ResourceBinaryReader.ReadInt32(36168), out DateTime temp))
                {
                    this.currentStaff.Contract.StartDate = temp;
                }

                // Parsed apart from the start date, so one valid box is stored even when the other
                // is invalid.
                if (DateTime.TryParse(this.endDateTextBox.Text, CultureInfo.GetCultureInfoByIetfLanguageTag(StaffResources.Ui_Culture),
                    (DateTimeStyles)ResourceBinaryReader.ReadInt32(36172), out DateTime temp1))
                {
                    this.currentStaff.Contract.EndDate = temp1;
                }

                // The role is stored only when SelectedValue holds a boxed byte; otherwise it is
                // left as it was.
                if (this.roleComboBox.SelectedValue is byte role)
                {
                    this.currentStaff.Contract.Role = role;
                }
            }
            return StaffResources.Story_Done;
        }

        private void InitializeRoles()
        {
            // Cleared first so that calling Load more than once does not add the four entries
            // again.
            this.roleComboBox.Items.Clear();
            // The int-to-byte cast keeps only the low eight bits in the default unchecked context,
            // so 256 would become 0.
            this.roleComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(36176), StringLocalizer.Get(ResourceStringReader.ReadString(114892))));
            this.roleComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(36180), StringLocalizer.Get(ResourceStringReader.ReadString(34215))));
            this.roleComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(36184), StringLocalizer.Get(ResourceStringReader.ReadString(34320))));
            this.roleComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(36188), StringLocalizer.Get(ResourceStringReader.ReadString(34431))));
            // Paths come from constants: one picks the shown text of each pair, the other the
            // value that Save reads back.
            this.roleComboBox.DisplayMemberPath = Constants.Ui_KeyValuePair;
            this.roleComboBox.SelectedValuePath = Constants.Ui_KeyValuePair_Value;
        }
    }
}
