/*
 * Shows and edits application settings held in Assets.SeasonStart, and reports update-check and
 * activation status. Combo boxes are filled with key/value pairs: the key is the stored setting
 * and the value is the localized label, so SelectedValue maps straight to the setting. An update
 * check runs on a BackgroundWorker that passes this window to FlagLogger.CheckForUpdates, and its
 * result comes back through SetStatus, which moves to the UI thread. Deactivation runs on a task
 * and always ends in ReportUpdateResult, which queues an activation-display refresh and shows a
 * restart message. ScheduleSkinRefresh queues a DispatchState callback that either shows an
 * "updating" message or rebuilds the update status.
 */
namespace App.Views {

    internal sealed partial class SettingsWindow : EditorControlBase, IStatusHost, SlotHandleA
    {
        /// <summary>
        /// Backing store for LangCollection, which LoadLanguages binds to LanguageBox. Because it
        /// is an ObservableCollection, items added after binding still appear in the list.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<LanguageInfo> languages = new System.Collections.ObjectModel.ObservableCollection<LanguageInfo>();
        /// <summary>
        /// Created on demand by the currency button and set back to null once its dialog closes, so
        /// each click builds a new window.
        /// </summary>
        private CurrencyEditWindow currencyWindow = null;

        public SettingsWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Deserializes a skin description from an XML file. It returns null when opening, reading
        /// or deserializing fails, because the exception is swallowed before skinInfo is assigned.
        /// Callers must be ready for null.
        /// </summary>
        private Norvatec.Windows.Wpf.Pages.SkinInfo LoadSkinInfo(string fileName)
        {
            Norvatec.Windows.Wpf.Pages.SkinInfo skinInfo = null;
            try
            {
                var serializer = new global::System.Xml.Serialization.XmlSerializer(typeof(Norvatec.Windows.Wpf.Pages.SkinInfo));
                using (global::System.IO.TextReader reader = new global::System.IO.StreamReader(fileName))
                {
                    // Ignoring DTDs and leaving XmlResolver null means DOCTYPE declarations are
                    // skipped and no external resources are fetched during deserialization.
                    var readerSettings = new global::System.Xml.XmlReaderSettings { DtdProcessing = global::System.Xml.DtdProcessing.Ignore, XmlResolver = null };
                    skinInfo = (Norvatec.Windows.Wpf.Pages.SkinInfo)serializer.Deserialize(global::System.Xml.XmlReader.Create(reader, readerSettings));
                    reader.Close();
                }

                return skinInfo;
            }
            catch (System.Exception)
            {
                return skinInfo;
            }
        }

        /// <summary>
        /// Fills the distance box with two enum/label pairs. DisplayMemberPath shows the label and
        /// SelectedValuePath makes SelectedValue the enum, so selecting an item reads or writes the
        /// enum directly.
        /// </summary>
        private void LoadDistanceUnits()
        {
            this.DistanceUnitBox.Items.Clear();
            this.DistanceUnitBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.Settings.EnumDistance, string>(Norvatec.Framework.Settings.EnumDistance.DayDistance, ResourceText.Localize("UI_Milliage_Day")));
            this.DistanceUnitBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.Settings.EnumDistance, string>(Norvatec.Framework.Settings.EnumDistance.WeekDistance, ResourceText.Localize("UI_Milliage_Week")));
            this.DistanceUnitBox.DisplayMemberPath = "Value";
            this.DistanceUnitBox.SelectedValuePath = "Key";
            // A selection is set only when the stored distance equals one of two values read from
            // the resource table. Any other stored value leaves the box with nothing selected.
            if ((int)Assets.SeasonStart.Distance == ResourceBinaryReader.ReadInt32(41636))
                this.DistanceUnitBox.SelectedValue = (Norvatec.Framework.Settings.EnumDistance)ResourceBinaryReader.ReadInt32(41640);
            else if ((int)Assets.SeasonStart.Distance == ResourceBinaryReader.ReadInt32(41644))
                this.DistanceUnitBox.SelectedValue = (Norvatec.Framework.Settings.EnumDistance)ResourceBinaryReader.ReadInt32(41648);
        }

        /// <summary>
        /// Fills the wage box with three enum/label pairs. Each label comes from
        /// ResourceText.Localize, given a key and a second string from the string table.
        /// </summary>
        private void LoadWageOptions()
        {
            this.WagesBox.Items.Clear();
            this.WagesBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.Settings.EnumWages, string>(Norvatec.Framework.Settings.EnumWages.Each, ResourceText.Localize("UI_Wages_Each", ResourceStringReader.ReadString(135654))));
            this.WagesBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.Settings.EnumWages, string>(Norvatec.Framework.Settings.EnumWages.Hourly, ResourceText.Localize("UI_Wages_Hourly", ResourceStringReader.ReadString(135764))));
            this.WagesBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.Settings.EnumWages, string>(Norvatec.Framework.Settings.EnumWages.Day, ResourceText.Localize("UI_Wages_Day", ResourceStringReader.ReadString(135874))));
            this.WagesBox.DisplayMemberPath = "Value";
            this.WagesBox.SelectedValuePath = "Key";
            // Assigned directly. If the stored value is not one of the three keys, WPF leaves the
            // box with nothing selected.
            this.WagesBox.SelectedValue = Assets.SeasonStart.Wages;
        }

        private void LoadLanguages()
        {
            // Load language list
            this.LanguageBox.ItemsSource = null;
            // ItemsSource is cleared first because WPF throws InvalidOperationException when Items
            // is modified while an ItemsSource is bound.
            this.LanguageBox.Items.Clear();
            this.LanguageBox.ItemsSource = this.LangCollection;
            this.LanguageBox.SelectedValuePath = ResourceStringReader.ReadString(135887);
            this.LanguageBox.DisplayMemberPath = ResourceStringReader.ReadString(135904);
            // The value is built from the application base directory, a string-table fragment and
            // the stored language file name. It selects an item only if the item's
            // SelectedValuePath property holds a path in exactly that form.
            this.LanguageBox.SelectedValue = string.Concat(System.AppDomain.CurrentDomain.BaseDirectory, ResourceStringReader.ReadString(135921), Assets.SeasonStart.LanguageFile);
            // Called explicitly so the detail boxes are filled even when the assignment above
            // leaves the selection unchanged and SelectionChanged does not fire.
            this.ShowSelectedLanguage();
        }

        private void cmbLang_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this.ShowSelectedLanguage();
        }

        /// <summary>
        /// Copies the selected language's name, author, version and contact into the read-only
        /// detail boxes. If nothing is selected, or the item is not a LanguageInfo, the boxes keep
        /// their previous text.
        /// </summary>
        private void ShowSelectedLanguage()
        {
            if (this.LanguageBox.SelectedItem is LanguageInfo)
            {
                LanguageInfo selectedLang = (LanguageInfo)this.LanguageBox.SelectedItem;
                if (selectedLang != null)
                {
                    this.LangNameBox.Text = selectedLang.LangName;
                    this.AuthorBox.Text = selectedLang.Author;
                    this.VersionBox.Text = selectedLang.Version;
                    this.ContactBox.Text = selectedLang.Contact;
                }
            }
        }

        /// <summary>
        /// Read from the binary resource table on every access rather than stored.
        /// </summary>
        internal override int TrackId => ResourceBinaryReader.ReadInt32(41664);

        /// <summary>
        /// Rebuilds the update section from scratch. It clears both status texts and resets button
        /// state and visibility from table values, then branches on the startup-check setting. In
        /// one branch it shows one of three messages: a fixed message, a recent-check message, or
        /// the last check time. In the other branch it shows the last checked version and changes
        /// the update button's visibility.
        /// </summary>
        private void RefreshUpdateStatus()
        {
            this.StatusBox.Text = "";
            this.StatusText.Text = "";
            this.CheckUpdatesButton.IsEnabled = ResourceBinaryReader.ReadInt32(41680) != 0;
            this.CheckUpdatesButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41684);
            this.UpdateButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41688);
            if ((Assets.SeasonStart.Check4NewerVersionOnStartup ? 1 : 0) == ResourceBinaryReader.ReadInt32(41692))
            {
                this.CheckUpdatesButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41696);
                if ((byte)ResourceBinaryReader.ReadInt32(41700) != 0)
                {
                    this.StatusText.Text = ResourceText.Localize(ResourceStringReader.ReadString(135963), ResourceStringReader.ReadString(136078));
                }
                else
                {
                    System.DateTime now = Norvatec.Framework.Extensions.SystemTime.Now();
                    // Example: a last check 2.5 days before now gives TotalDays = 2.5. That value
                    // is compared ("less than") with a day threshold read from the table, and the
                    // boolean result chooses the message.
                    System.TimeSpan elapsed = now - Assets.SeasonStart.LastTimeChecked;
                    if ((elapsed.TotalDays < ResourceBinaryReader.ReadInt32(41704) ? 1 : 0) == ResourceBinaryReader.ReadInt32(41708))
                    {
                        this.StatusText.Text = ResourceText.Localize(ResourceStringReader.ReadString(136197), ResourceStringReader.ReadString(136320));
                    }
                    else
                    {
                        System.DateTime lastChecked = Assets.SeasonStart.LastTimeChecked;
                        // The label, a separator string and the last check time are joined. The
                        // time uses the current culture's short date and short time patterns,
                        // separated by one space.
                        this.StatusBox.Text = string.Concat(
                            ResourceText.Localize(ResourceStringReader.ReadString(136532), ResourceStringReader.ReadString(136633)),
                            ResourceStringReader.ReadString(136750),
                            string.Concat(lastChecked.ToShortDateString(), " ", lastChecked.ToShortTimeString()));
                    }
                }
            }
            else
            {
                this.StatusText.Text = string.Concat(
                    ResourceText.Localize(ResourceStringReader.ReadString(136761), ResourceStringReader.ReadString(136880)),
                    ResourceStringReader.ReadString(136750),
                    Assets.SeasonStart.LastCheckedVersion);

                this.UpdateButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41712);
            }
        }

        /// <summary>
        /// Safe to call from any thread, because it only queues work. The DispatchState captures
        /// this window and the flag, and ApplyUpdatingState runs later on the application's
        /// dispatcher at a priority read from the table. Failures while queuing, such as no current
        /// Application, are logged and not rethrown.
        /// </summary>
        public void ScheduleSkinRefresh(bool force, bool isUpdating)
        {
            DispatchState state = new DispatchState();
            state.owner = this;
            state.isUpdating = isUpdating;
            try
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                    (System.Windows.Threading.DispatcherPriority)ResourceBinaryReader.ReadInt32(41716),
                    new System.Windows.Threading.DispatcherOperationCallback(state.ApplyUpdatingState),
                    null);
            }
            catch (System.Exception e)
            {
                ErrorCategories.Logger.Error(e);
            }
        }

        /// <summary>
        /// Shows a "checking" message, changes the check button's enabled state and starts the
        /// check on a BackgroundWorker. No completion handler is attached, so the result reaches
        /// the window only when the check calls SetStatus.
        /// </summary>
        private void btnCheckForUpdates_Click(object sender, System.EventArgs args)
        {
            try
            {
                this.StatusBox.Text = ResourceText.Localize(ResourceStringReader.ReadString(136969), ResourceStringReader.ReadString(137076));
                this.StatusText.Text = "";

                this.CheckUpdatesButton.IsEnabled = ResourceBinaryReader.ReadInt32(41720) != 0;

                System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
                worker.WorkerSupportsCancellation = ResourceBinaryReader.ReadInt32(41724) != 0;
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DoCheckForUpdates);
                worker.RunWorkerAsync();
            }
            catch (System.Exception e)
            {
                ErrorCategories.Logger.Error(e);
            }
        }

        /// <summary>
        /// Opens the project's download page in the default browser only when
        /// FlagLogger.IsUpdateRunning matches a table value. Any exception from starting the
        /// process is swallowed.
        /// </summary>
        private void btnUpdateNORVATEC_Click(object sender, System.EventArgs args)
        {
            try
            {
                if ((FlagLogger.IsUpdateRunning() ? 1 : 0) == ResourceBinaryReader.ReadInt32(41728))
                {
                    System.Diagnostics.Process.Start("http://sourceforge.net/project/showfiles.php?group_id=72999");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears both activation texts and resets the four controls' visibility from table values.
        /// It then picks one of two layouts by comparing the current activation state with a table
        /// value. It runs directly through RefreshActivation and, after deactivation, through the
        /// dispatcher callback.
        /// </summary>
        private void UpdateActivationDisplay()
        {
            this.ActivationStatusBox.Text = "";
            this.UpdateStatusBox.Text = "";

            this.ActivateButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41732);
            this.DeactivateButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41736);
            this.UpdateStatusBox.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41740);
            this.ActivationStatusBox.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41744);

            if (((int)this.ReadActivationState() == ResourceBinaryReader.ReadInt32(41748) ? 1 : 0) == ResourceBinaryReader.ReadInt32(41752))
            {
                this.UpdateStatusBox.Text = ResourceText.Localize(ResourceStringReader.ReadString(137123), ResourceStringReader.ReadString(137255));
                this.UpdateStatusBox.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41756);
                this.ActivateButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41760);
                this.DeactivateButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41764);
            }
            else
            {
                this.ActivationStatusBox.Text = ResourceText.Localize(ResourceStringReader.ReadString(137280), ResourceStringReader.ReadString(137432));
                this.ActivationStatusBox.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41768);
                this.DeactivateButton.Visibility = (System.Windows.Visibility)ResourceBinaryReader.ReadInt32(41772);
            }
        }

        /// <summary>
        /// On any exception it logs and returns a fallback state from the table, so
        /// UpdateActivationDisplay always gets a value to compare.
        /// </summary>
        private ActivationState ReadActivationState()
        {
            try
            {
                return ContextProvider.GetInstance().GetActivationState();
            }
            catch (System.Exception e)
            {
                ErrorCategories.Logger.Error(e);
                return (ActivationState)ResourceBinaryReader.ReadInt32(41776);
            }
        }

        /// <summary>
        /// For each FontFamily resource, it checks whether the family's Source matches any of its
        /// localized family names. Depending on that flag, it replaces the resource with a family
        /// loaded from the Fonts folder. Every key must be a string and every value non-null:
        /// otherwise the cast or GetType throws, the exception is logged, and the remaining keys
        /// are skipped.
        /// </summary>
        private void FixFontFamilies(System.Windows.ResourceDictionary resources)
        {
            try
            {
                // The keys are copied first: replacing an entry while the dictionary's own keys are
                // enumerated would end the enumeration.
                var keys = new System.Collections.ArrayList(resources.Keys).GetEnumerator();
                while (keys.MoveNext())
                {
                    string key = (string)keys.Current;
                    object value = resources[key];
                    // Only exact FontFamily values are considered; other resource types are left
                    // untouched.
                    if (value.GetType() == typeof(System.Windows.Media.FontFamily))
                    {
                        System.Windows.Media.FontFamily fFont = (System.Windows.Media.FontFamily)value;
                        string fFamilyName = fFont.Source;
                        System.Windows.Media.LanguageSpecificStringDictionary fNames = fFont.FamilyNames;
                        bool fSuported = ResourceBinaryReader.ReadInt32(41800) != 0;
                        using (var fFamiliyEnum = fNames.GetEnumerator())
                        {
                            while (fFamiliyEnum.MoveNext())
                            {
                                var x = fFamiliyEnum.Current;
                                // Example: a resource whose Source is "MyFont" and whose
                                // FamilyNames contain "MyFont" for some language sets the flag to
                                // the table value read here.
                                if (x.Value == fFamilyName)
                                    fSuported = ResourceBinaryReader.ReadInt32(41804) != 0;
                            }
                        }

                        if ((fSuported ? 1 : 0) == ResourceBinaryReader.ReadInt32(41808))
                        {
                            string fontsFolder = string.Concat(System.AppDomain.CurrentDomain.BaseDirectory, "Fonts\\");
                            // The base URI points to the Fonts folder next to the executable. The
                            // family name (a string-table prefix plus the original Source) is
                            // resolved relative to that folder.
                            System.Windows.Media.FontFamily newFont = new System.Windows.Media.FontFamily(new System.Uri(string.Concat(ResourceStringReader.ReadString(137603), fontsFolder)), string.Concat(ResourceStringReader.ReadString(137620), fFamilyName));
                            resources[key] = newFont;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorCategories.Logger.Error(e);
            }
        }

        /// <summary>
        /// Resets settings to defaults, overrides the window size with table values and saves
        /// before touching the UI, so the restored values are persisted first. The main window's
        /// Tag and ToolTip then receive the reset skin and language.
        /// </summary>
        private void btnRestoreSettings_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Assets.SeasonStart.Reset();
            Assets.SeasonStart.WindowWidth = ResourceBinaryReader.ReadDouble(41812);
            Assets.SeasonStart.WindowHeight = ResourceBinaryReader.ReadDouble(41820);
            Assets.SeasonStart.Save();

            this.DataContext = (LoadContext)ResourceBinaryReader.ReadInt32(41828);
            System.Windows.Application.Current.MainWindow.Tag = Assets.SeasonStart.Skin;
            System.Windows.Application.Current.MainWindow.ToolTip = Assets.SeasonStart.Language;
        }

        /// <summary>
        /// Gets the lang collection.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<LanguageInfo> LangCollection => languages;

        /// <summary>
        /// Copies three skin fields into boxes as paired here: Author to FileNameBox, Contact to
        /// VersionInfoBox, and Skin to EditorVersionBox. A null argument throws, which is what
        /// LoadSkinInfo returns when reading fails.
        /// </summary>
        private void ShowSkinInfo(Norvatec.Windows.Wpf.Pages.SkinInfo skinInfo)
        {
            this.FileNameBox.Text = skinInfo.Author;
            this.VersionInfoBox.Text = skinInfo.Contact;
            this.EditorVersionBox.Text = skinInfo.Skin;
        }

        /// <summary>
        /// ShowDialog blocks until the currency window closes. The currency info is refreshed only
        /// after that, so edits made in the dialog appear here.
        /// </summary>
        private void btnCurrencyManager_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.currencyWindow == null)
                this.currencyWindow = new CurrencyEditWindow();
            this.currencyWindow.Refresh();
            this.currencyWindow.ShowDialog();
            this.currencyWindow = null;
            this.RefreshCurrencyInfo();
        }

        /// <summary>
        /// When the activation state compares equal to a table value, the handler throws a
        /// CategoryType built from two table flags and this window. The exception leaves the click
        /// handler.
        /// </summary>
        private void btnActivateNORVATEC_click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (((int)ContextProvider.GetInstance().GetActivationState() == ResourceBinaryReader.ReadInt32(41964) ? 1 : 0) == ResourceBinaryReader.ReadInt32(41968))
            {
                throw new CategoryType(ResourceBinaryReader.ReadInt32(41972) != 0, ResourceBinaryReader.ReadInt32(41976) != 0, this);
            }
        }

        private void btnDesactivateNORVATEC_click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Deactivation runs on a thread-pool task so the UI thread is not blocked while it
            // runs.
            System.Threading.Tasks.Task.Factory.StartNew(new System.Action(this.DeactivateInBackground));
        }

        public void RefreshActivation()
        {
            // Touches controls synchronously, so it must be called on the UI thread.
            this.UpdateActivationDisplay();
        }

        /// <summary>
        /// Usually reached from the deactivation task. The activation display is therefore
        /// refreshed through the dispatcher rather than directly, while the restart message is
        /// shown from the calling thread.
        /// </summary>
        public void ReportUpdateResult()
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                (System.Windows.Threading.DispatcherPriority)ResourceBinaryReader.ReadInt32(41980),
                new System.Windows.Threading.DispatcherOperationCallback(this.RefreshActivationCallback),
                null);

            string title = ResourceText.Localize("Operation Complete", "Please restart NORVATEC in order the settings take effect");
            string message = ResourceText.Localize("Você precisa re-iniciar o programa.", "Reinicie o NORVATEC para que as configurações entrem em efeito");
            ErrorLogger.ShowMessage(title, message, (RequestKind)ResourceBinaryReader.ReadInt32(41984));
        }

        public void SetStatus(string status)
        {
            // Reached from the update check's worker: the update display is rebuilt on the UI
            // thread, which enables the check button again, and the check's result is shown in it.
            this.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                this.RefreshUpdateStatus();
                this.StatusBox.Text = status;
            }));
        }

        private void DoCheckForUpdates(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread. This window is passed as the status host so the
            // check reports back through SetStatus instead of touching controls from this thread.
            FlagLogger.CheckForUpdates(ResourceBinaryReader.ReadInt32(42004) != 0, this);
        }

        /// <summary>
        /// The inner catch logs any deactivation failure. The finally block then runs
        /// ReportUpdateResult in every case, so the display refresh and restart message appear
        /// after both success and failure.
        /// </summary>
        private void DeactivateInBackground()
        {
            try
            {
                try
                {
                    ContextProvider.GetInstance().Deactivate();
                }
                catch (System.Exception e)
                {
                    ErrorCategories.Logger.Error(e.Message, e);
                }
            }
            finally
            {
                this.ReportUpdateResult();
            }
        }

        /// <summary>
        /// Matches the DispatcherOperationCallback signature. The state argument is unused and the
        /// result is null because the caller ignores it.
        /// </summary>
        private object RefreshActivationCallback(object state)
        {
            this.UpdateActivationDisplay();
            return null;
        }

        /// <summary>
        /// Class that represents a language
        /// </summary>
        public sealed class LanguageInfo
        {
            /// <summary>
            /// Gets and Sets the Lang name
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string langName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string author;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string version;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string contact;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string description;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string fileName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string editorVersion;

            /// <summary>
            /// Gets and Sets the Lang name
            /// </summary>
            public string LangName { get => langName; set => langName = value; }

            /// <summary>
            /// Gets and Sets the Lang Author
            /// </summary>
            public string Author { get => author; set => author = value; }

            /// <summary>
            /// Gets and Sets the Lang Version
            /// </summary>
            public string Version { get => version; set => version = value; }

            /// <summary>
            /// Gets and Sets the lang contact
            /// </summary>
            public string Contact { get => contact; set => contact = value; }

            /// <summary>
            /// Gets and Sets the lang description
            /// </summary>
            public string Description { get => description; set => description = value; }

            /// <summary>
            /// Gets and Sets the lang FileName
            /// </summary>
            public string FileName { get => fileName; set => fileName = value; }

            /// <summary>
            /// Gets and Sets the version of NORVATEC editor
            /// </summary>
            public string EditorVersion { get => editorVersion; set => editorVersion = value; }
        }

        /// <summary>
        /// Carries the target window and the updating flag into the dispatcher callback, because
        /// the callback is queued with a null argument.
        /// </summary>
        private sealed class DispatchState
        {
            public bool isUpdating;
            public SettingsWindow owner;

            /// <summary>
            /// Runs on the UI thread. When updating, it shows a localized message, clears StatusBox
            /// and sets the check button's enabled state from the table. Otherwise it rebuilds the
            /// whole update section.
            /// </summary>
            internal object ApplyUpdatingState(object state)
            {
                if (isUpdating == true)
                {
                    this.owner.StatusText.Text = ResourceText.Localize(ResourceStringReader.ReadString(149551), ResourceStringReader.ReadString(149672));
                    this.owner.StatusBox.Text = "";
                    this.owner.CheckUpdatesButton.IsEnabled = ResourceBinaryReader.ReadInt32(47540) != 0;
                }
                else
                    this.owner.RefreshUpdateStatus();

                return null;
            }
        }
    }
}
