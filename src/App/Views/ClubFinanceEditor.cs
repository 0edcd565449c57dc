/*
 * An editor control that shows the selected club's sponsors and debts as child editor controls in
 * two grids, and saves the entries the user has marked. The populate methods pick a first entry
 * from the selected club, or from the first matching club of the host window. They load that entry
 * into the club's collection, then rebuild the matching grid. The apply methods gather the child
 * editors whose IsReadOnly is set and save their items, either directly or after a confirmation
 * dialog governed by the shared Assets.SeasonStart.ConfirmMultipleChanges preference. They then
 * rebuild the grid, or show an error when too few items were marked. SelectedClub must be non-null
 * before any populate or apply method runs.
 */
#pragma warning disable 1591


namespace App.Views {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;

    using Norvatec.Framework.GameObjects;

    internal sealed partial class ClubFinanceEditor : EditorControlBase {
        /// <summary>
        /// Read and written by every populate and apply method, and dereferenced without a null
        /// check.
        /// </summary>
        private Club SelectedClub;
        /// <summary>
        /// Sponsor filter used both to choose the first sponsor and to decide which sponsors get an
        /// editor, so changing it changes both together.
        /// </summary>
        private Func<Sponsor, bool> _calcSponsorValueFunc;

        /// <summary>
        /// The filter is assigned outside the try, so it is set even when InitializeComponent
        /// fails. A failure is shown to the user and logged rather than thrown, which can leave the
        /// control with unloaded parts.
        /// </summary>
        public ClubFinanceEditor() {
            _calcSponsorValueFunc = IsListedSponsor;
            try {
                InitializeComponent();
                // Makes the command properties below the binding source for the control's markup.
                DataContext = this;
            }
            catch(Exception Ex) {
                ErrorLogger.ShowError(ResourceStringReader.ReadString(6004));
                ErrorCategories.Logger.Error(Ex);
            }
        }

        /// <summary>
        /// Read from the resource table on every access; the value is not cached.
        /// </summary>
        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(26912);
            }
        }

        private void PopulateSponsorValuesSelector() {
            // Clearing first keeps repeated calls from adding duplicate entries.
            SponsorValuesSelector.Items.Clear();

            // Each key is a resource integer cast to byte, so values above 255 wrap. The first
            // label is a raw resource string; the other labels are localized.
            SponsorValuesSelector.Items.Add(new KeyValuePair<byte, string>((byte) ResourceBinaryReader.ReadInt32(27004), ResourceStringReader.ReadString(4704)));
            SponsorValuesSelector.Items.Add(new KeyValuePair<byte, string>((byte) ResourceBinaryReader.ReadInt32(27008),
                                                                           StringLocalizer.Translate(ResourceStringReader.ReadString(97928), ResourceStringReader.ReadString(98029))));
            SponsorValuesSelector.Items.Add(new KeyValuePair<byte, string>((byte) ResourceBinaryReader.ReadInt32(27012),
                                                                           StringLocalizer.Translate(ResourceStringReader.ReadString(98046), ResourceStringReader.ReadString(98145))));
            SponsorValuesSelector.Items.Add(new KeyValuePair<byte, string>((byte) ResourceBinaryReader.ReadInt32(27016),
                                                                           StringLocalizer.Translate(ResourceStringReader.ReadString(33807), ResourceStringReader.ReadString(98160))));
            SponsorValuesSelector.Items.Add(new KeyValuePair<byte, string>((byte) ResourceBinaryReader.ReadInt32(27020),
                                                                           StringLocalizer.Translate(ResourceStringReader.ReadString(98183), ResourceStringReader.ReadString(98319))));

            // These paths are resolved against the KeyValuePair items, so they must name its
            // properties for selection and display to work.
            SponsorValuesSelector.SelectedValuePath = ResourceStringReader.ReadString(31614);
            SponsorValuesSelector.DisplayMemberPath = ResourceStringReader.ReadString(393);
        }

        #region AttributeUpdates

        private ICommand _increaseAttributesCommand;

        public ICommand IncreaseAttributesCommand {
            // Created once on first access and then reused. The boolean passed to RelayCommand
            // comes from a resource integer compared with zero and is fixed at creation.
            get { return _increaseAttributesCommand ?? (_increaseAttributesCommand = new RelayCommand((c) => IncreaseAttributes(c), ResourceBinaryReader.ReadInt32(27036) != 0)); }
        }

        private ICommand _decreaseAttributesCommand;

        public ICommand DecreaseAttributesCommand {
            // Same lazy pattern as the increase command, with its own resource flag.
            get { return _decreaseAttributesCommand ?? (_decreaseAttributesCommand = new RelayCommand((c) => DecreaseAttributes(c), ResourceBinaryReader.ReadInt32(27040) != 0)); }
        }

        #endregion

        /// <summary>
        /// Rebuilds the sponsor grid from scratch. Editors are added only when the sponsor count
        /// exceeds a threshold read from resources.
        /// </summary>
        private void PopulateGrowthValues() {
            SponsorsGrid.Children.Clear();

            if (((IndexedCollection<Sponsor>) SelectedClub.Sponsors).Count > ResourceBinaryReader.ReadInt32(27044)) {
                using (IEnumerator<Sponsor> Sponsors = SelectedClub.Sponsors.GetEnumerator()) {
                    while (Sponsors.MoveNext()) {
                        Sponsor S = Sponsors.Current;
                        if (_calcSponsorValueFunc(S)) {
                            SponsorEditor k = new SponsorEditor();
                            // Sponsor is set and the editor is added to the grid before BindFields
                            // runs, so binding sees both the data and the editor's place in the
                            // tree.
                            k.Sponsor = S;
                            SponsorsGrid.Children.Add(k);
                            k.BindFields();
                        }
                    }
                }
            }
        }

        private void PopulateSponsorsCombobox() {
            // If no sponsor of the selected club passes the filter, the code falls back to the
            // first window club matching HasListedSponsor and takes its first sponsor without
            // filtering.
            Sponsor FirstSponsor = SelectedClub.Sponsors.FirstOrDefault(s => _calcSponsorValueFunc(s));
            if (FirstSponsor == null) {
                // Window.GetWindow returns null for a control not in a window, and the cast throws
                // when the window is not a HostView.
                Club SelectedFirstClub = ((HostView) Window.GetWindow(this)).Clubs.FirstOrDefault(HasListedSponsor);
                if (SelectedFirstClub != null) {
                    FirstSponsor = SelectedFirstClub.Sponsors.FirstOrDefault();
                }
            }
            // When no sponsor is found, nothing is loaded and the grid keeps its old content.
            if (FirstSponsor != null) {
                SelectedClub.Sponsors.Load(FirstSponsor);
                PopulateGrowthValues();
            }
        }

        private void ApplySponsors() {
            // Cast throws InvalidCastException if the grid holds any child other than
            // SponsorEditor.
            List<Sponsor> SelectedSponsors =
                SponsorsGrid.Children.Cast<SponsorEditor>().Where(s => s.IsReadOnly).Select(s => s.Sponsor).ToList();

            // Saving proceeds only when more items are marked than a resource threshold; otherwise
            // the error branch runs.
            if ((SelectedSponsors == null ? ResourceBinaryReader.ReadInt32(27052) : (SelectedSponsors.Count > ResourceBinaryReader.ReadInt32(27048) ? 1 : 0)) != 0) {
                if (Assets.SeasonStart.ConfirmMultipleChanges) {
                    string Caption = StringLocalizer.Translate(ResourceStringReader.ReadString(98495), ResourceStringReader.ReadString(98580));
                    string Message = StringLocalizer.Translate(ResourceStringReader.ReadString(98609), ResourceStringReader.ReadString(98698));
                    string RememberText = StringLocalizer.Translate(ResourceStringReader.ReadString(71370), ResourceStringReader.ReadString(71453));
                    LogEntry ConfirmResult = ErrorLogger.ShowQuestion(Caption, Message, RememberText, (ErrorSeverity) ResourceBinaryReader.ReadInt32(27056), "", "");

                    // Declining saves nothing, leaves the grid as it is and keeps the preference
                    // unchanged.
                    if (ConfirmResult.Accepted) {
                        SelectedSponsors.ForEach(s => SelectedClub.Sponsors.Save(s));
                        PopulateGrowthValues();
                        // The preference becomes true only when the remember flag, as 0 or 1,
                        // equals a resource integer. Save then persists it.
                        Assets.SeasonStart.ConfirmMultipleChanges = (ConfirmResult.RememberChoice ? 1 : 0) == ResourceBinaryReader.ReadInt32(27060);
                        Assets.SeasonStart.Save();
                    }
                }
                else {
                    // With confirmation turned off, items are saved and the grid rebuilt without
                    // asking.
                    SelectedSponsors.ForEach(s => SelectedClub.Sponsors.Save(s));
                    PopulateGrowthValues();
                }
            }
            else {
                string Caption = StringLocalizer.Translate(ResourceStringReader.ReadString(98495), ResourceStringReader.ReadString(98580));
                string Message = StringLocalizer.Translate(ResourceStringReader.ReadString(98815), ResourceStringReader.ReadString(98918));
                ErrorLogger.ShowError(Caption, Message, StaticHolder1292.Text);
            }
        }

        /// <summary>
        /// The debt counterpart of the sponsor combobox. It falls back to the first window club
        /// whose debt count exceeds a resource threshold, and Load is called even when FirstDebt is
        /// still null.
        /// </summary>
        private void PopulateDebtsCombobox() {
            ClubDebt FirstDebt = SelectedClub.Debts.FirstOrDefault();
            if (FirstDebt == null) {
                Club ClubWithDebts = ((HostView) Window.GetWindow(this)).Clubs.FirstOrDefault(c => ((IndexedCollection<ClubDebt>) c.Debts).Count > ResourceBinaryReader.ReadInt32(47476));
                if (ClubWithDebts != null)
                    FirstDebt = ClubWithDebts.Debts.FirstOrDefault();
            }
            SelectedClub.Debts.Load(FirstDebt);
            PopulateGrowth2Values();
        }

        /// <summary>
        /// Mirrors ApplySponsors, using ClubDebtEditor.TargetDebt. Both methods share the
        /// ConfirmMultipleChanges preference, so a choice remembered here also affects sponsors.
        /// </summary>
        private void ApplyDebts() {
            List<ClubDebt> SelectedDebts =
                DebtsGrid.Children.Cast<ClubDebtEditor>().Where(s => s.IsReadOnly).Select(s => s.TargetDebt).ToList();
            if ((SelectedDebts == null ? ResourceBinaryReader.ReadInt32(27084) : (SelectedDebts.Count > ResourceBinaryReader.ReadInt32(27080) ? 1 : 0)) != 0) {
                if (Assets.SeasonStart.ConfirmMultipleChanges) {
                    string Caption = StringLocalizer.Translate(ResourceStringReader.ReadString(98997), ResourceStringReader.ReadString(99076));
                    string Message = StringLocalizer.Translate(ResourceStringReader.ReadString(99099), ResourceStringReader.ReadString(99182));
                    string RememberText = StringLocalizer.Translate(ResourceStringReader.ReadString(71370), ResourceStringReader.ReadString(71453));
                    LogEntry ConfirmResult = ErrorLogger.ShowQuestion(Caption, Message, RememberText, (ErrorSeverity) ResourceBinaryReader.ReadInt32(27088), "", "");

                    if (ConfirmResult.Accepted) {
                        SelectedDebts.ForEach(s => SelectedClub.Debts.Save(s));
                        PopulateGrowth2Values();
                        Assets.SeasonStart.ConfirmMultipleChanges = (ConfirmResult.RememberChoice ? 1 : 0) == ResourceBinaryReader.ReadInt32(27092);
                        Assets.SeasonStart.Save();
                    }
                }
                else {
                    SelectedDebts.ForEach(s => SelectedClub.Debts.Save(s));
                    PopulateGrowth2Values();
                }
            }
            else {
                string caption = StringLocalizer.Translate(ResourceStringReader.ReadString(98997), ResourceStringReader.ReadString(99076));
                string Message = StringLocalizer.Translate(ResourceStringReader.ReadString(99293), ResourceStringReader.ReadString(99390));
                ErrorLogger.ShowError(caption, Message, StaticHolder1292.Text);
            }
        }
    }
}
