/*
 * A WPF wizard window that walks the user through licence activation and shows one panel group at
 * a time according to a ChoiceKind state field. Nearly every flag, Visibility, number and state it
 * uses is read by integer id from ResourceBinaryReader through ReadFlag, ReadVisibility and
 * ReadState, so its behaviour depends on that data as much as on the code. ShowCurrentPage resets
 * the shared buttons and panels, then reveals and drives the page for the current state, and
 * btnPrev_Click changes the state and renders again. The Activating page starts RunActivation on a
 * background task, which reports back through ShowError or RunOnUiThread, and both marshal onto
 * the dispatcher.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for the activation window.
    /// </summary>
    internal sealed partial class ActivationWindow : OverlayWindow, IStatusHost
    {
        /// <summary>
        /// Current wizard step: ShowCurrentPage switches on it, while btnPrev_Click,
        /// CompleteActivation and the Failed and Manual pages assign it.
        /// </summary>
        private ChoiceKind state;
        /// <summary>
        /// Fetched once in the constructor and shared by the UI-thread pages (request code, file
        /// activation) and the background key activation.
        /// </summary>
        private LicenseService licenseService;

        public ActivationWindow()
        {
            // Only the state is read before InitializeComponent; anything touching named controls
            // such as NextButton or MessageBox must wait until InitializeComponent has created
            // them.
            state = ReadState(3424);
            licenseService = ContextProvider.GetLicenseService();

            InitializeComponent();

            Closing += new CancelEventHandler(Window_Closing);
            SetMessageVisibility(ReadFlag(3428));
            CancelButton.IsCancel = ReadFlag(3432);
            // Renders the page for the state read above; WasClosed is assigned only after this
            // render.
            ShowCurrentPage();
            WasClosed = ReadFlag(3436);
        }

        void Window_Closing(object sender, CancelEventArgs e)
        {
            // Runs on every close, including closes caused by assigning DialogResult, so WasClosed
            // ends up holding the flag stored at id 2924.
            WasClosed = ReadFlag(2924);
        }

        /// <summary>
        /// Set by the constructor and by Window_Closing, and open to other callers.
        /// </summary>
        public bool WasClosed { get; set; }

        /// <summary>
        ///  Shows or hides the message box of the first page.
        /// </summary>
        /// <param name="show">whether to show the message</param>
        public void SetMessageVisibility(bool show = true)
        {
            // The argument only picks which id is read; the visibility actually applied for true
            // or false is whatever the resource data holds.
            if (show)
            {
                // MessageBox here is the window's named element; the System.Windows dialog is
                // written fully qualified in ShowCurrentPage to avoid the clash.
                MessageBox.Visibility = ReadVisibility(2928);
            }
            else
            {
                MessageBox.Visibility = ReadVisibility(2932);
            }
        }

        public void NoOp()
        {
        }

        public void RunOnUiThread()
        {
            // Invoke blocks the calling background task until CompleteActivation has finished on
            // the UI thread.
            Dispatcher.Invoke(new Action(CompleteActivation));
        }

        /// <summary>
        ///  Writes an error message to the status box.
        /// </summary>
        /// <param name="message">The error message to be written.</param>
        public void ShowError(string message)
        {
            // Wrapped in Invoke so RunActivation can call it from its pool thread; the caller
            // waits until the status box, progress bar and buttons have been updated from the ids
            // 46628 to 46656.
            Dispatcher.Invoke(new Action(() =>
            {
                StatusBox.Visibility = ReadVisibility(46628);
                DetailsBox.Visibility = ReadVisibility(46632);
                StatusBox.Text = message;
                ProgressIndicator.IsIndeterminate = ReadFlag(46636);
                ProgressIndicator.Value = ResourceBinaryReader.ReadDouble(46640);
                NextButton.IsEnabled = ReadFlag(46648);
                PrevButton.IsEnabled = ReadFlag(46652);
                CancelButton.IsEnabled = ReadFlag(46656);
            }));
        }

        /// <summary>
        /// Shows the page that belongs to the current state of the wizard.
        /// </summary>
        private void ShowCurrentPage()
        {
            // Caption is a localised lookup keyed by two resource strings plus a third appended
            // string; the Activating, Failed and Manual pages overwrite it.
            NextButton.Content = string.Concat(ResourceText.GetString(ResourceStringReader.ReadString(3835), ResourceStringReader.ReadString(3930)), ResourceStringReader.ReadString(3939));
            // Reset phase: buttons and all six page containers get their baseline values first, so
            // the switch below only needs to reveal and fill the container for the current state.
            NextButton.IsEnabled = ReadFlag(2936);
            // Prev is enabled differently when the state equals the one stored at id 2940.
            if (state == ReadState(2940))
            {
                PrevButton.IsEnabled = ReadFlag(2944);
            }
            else
            {
                PrevButton.IsEnabled = ReadFlag(2948);
            }
            CancelButton.IsEnabled = ReadFlag(2952);
            KeyEntryGrid.Visibility = ReadVisibility(2956);
            ManualPanel.Visibility = ReadVisibility(2960);
            OfflineGrid.Visibility = ReadVisibility(2964);
            KeyPanel.Visibility = ReadVisibility(2968);
            FileGrid.Visibility = ReadVisibility(2972);
            PhonePanel.Visibility = ReadVisibility(2976);

            // Any state value not listed in a case, including an undefined one produced by
            // ReadState, falls to the default and shows KeyEntryGrid.
            switch (state)
            {
                case ChoiceKind.Prompt:
                case ChoiceKind.Retry:
                    {
                        OfflineGrid.Visibility = ReadVisibility(2984);
                        // Moves keyboard focus into the product key box so the user can type at
                        // once.
                        bool br = ProductKeyBox.Focus();
                        break;
                    }

                case ChoiceKind.Activating:
                    {
                        ManualPanel.Visibility = ReadVisibility(2988);
                        ProgressIndicator.IsIndeterminate = ReadFlag(2992);
                        ProgressIndicator.Value = ResourceBinaryReader.ReadDouble(2996);
                        NextButton.Content = ResourceText.GetString(ResourceStringReader.ReadString(3944), ResourceStringReader.ReadString(4043));
                        StatusBox.Text = "";
                        DetailsBox.Text = "";
                        ErrorText.Visibility = ReadVisibility(3004);
                        NextButton.IsEnabled = ReadFlag(3008);
                        PrevButton.IsEnabled = ReadFlag(3012);
                        CancelButton.IsEnabled = ReadFlag(3016);

                        // The key is copied here on the UI thread because RunActivation runs on a
                        // pool thread and WPF controls can only be read on their owning thread.
                        string productKey = ProductKeyBox.Text;
                        // The task is not awaited; RunActivation catches its own exceptions and
                        // reports through the dispatcher.
                        Task task = Task.Factory.StartNew(() => RunActivation(productKey));
                        break;
                    }

                case ChoiceKind.Failed:
                    {
                        KeyPanel.Visibility = ReadVisibility(3020);
                        string requestCode = string.Empty;
                        try
                        {
                            // If the service throws, the error is logged and requestCode keeps its
                            // initial string.Empty.
                            requestCode = licenseService.GetRequestCode(ProductKeyBox.Text);
                        }
                        catch (Exception exc)
                        {
                            Slot77.Log(ErrorCategories.Licensing, exc);
                        }
                        NextButton.Content = ResourceText.GetString(ResourceStringReader.ReadString(3944), ResourceStringReader.ReadString(4043));
                        // True when requestCode is still the initial string.Empty, for example
                        // after GetRequestCode threw.
                        if (object.ReferenceEquals(requestCode, string.Empty))
                        {
                            MessageBoxResult answer = System.Windows.MessageBox.Show(ResourceStringReader.ReadString(4056));
                            // The new state is stored but not rendered here; it appears on the
                            // next ShowCurrentPage call.
                            state = ReadState(3024);
                        }
                        else
                        {
                            ActivationCodeBox.Text = requestCode;
                        }
                        break;
                    }

                case ChoiceKind.Verified:
                case ChoiceKind.Completed:
                    {
                        // Assigning DialogResult closes a window shown with ShowDialog, which also
                        // raises Window_Closing.
                        DialogResult = ReadFlag(3028);
                        break;
                    }

                case ChoiceKind.Offline:
                    {
                        LicenseTextBox.Text = "";
                        FileGrid.Visibility = ReadVisibility(3032);
                        LicenseFileBox.Focus();
                        break;
                    }

                // Activation from the file path runs synchronously on the UI thread, so the window
                // cannot repaint until ActivateFromFile returns.
                case ChoiceKind.Manual:
                    {
                        PhonePanel.Visibility = ReadVisibility(3036);
                        PhoneCodeBox.Text = "";
                        PhoneResultBox.Text = "";
                        PhoneCodeBox.Visibility = ReadVisibility(3040);
                        PhoneCodeBox.Visibility = ReadVisibility(3044);
                        PhoneProgress.IsIndeterminate = ReadFlag(3048);
                        PhoneProgress.Value = ResourceBinaryReader.ReadDouble(3052);
                        NextButton.Content = ResourceText.GetString(ResourceStringReader.ReadString(3944), ResourceStringReader.ReadString(4043));
                        StatusBox.Text = "";
                        DetailsBox.Text = "";
                        NextButton.IsEnabled = ReadFlag(3060);
                        PrevButton.IsEnabled = ReadFlag(3064);
                        CancelButton.IsEnabled = ReadFlag(3068);
                        try
                        {
                            try
                            {
                                var result = licenseService.ActivateFromFile(LicenseFileBox.Text);
                                // With a null result the flag at id 3076 decides; otherwise
                                // success means the status, cast to int, equals the int at id
                                // 3072. A failing result throws with its Message into the catch
                                // below; with a null result and a false flag, reading
                                // result.Message throws NullReferenceException, which the same
                                // catch also shows.
                                if (result == null ? ReadFlag(3076) : (int)result.Status == ResourceBinaryReader.ReadInt32(3072))
                                {
                                    state = ReadState(3080);
                                    PhoneResultBox.Text = ResourceStringReader.ReadString(4167);
                                    PhoneResultBox.Visibility = ReadVisibility(3084);
                                    NextButton.IsEnabled = ReadFlag(3088);
                                }
                                else
                                {
                                    throw new Exception(result.Message);
                                }
                            }
                            catch (Exception exc)
                            {
                                // Failure text is two resource strings around a newline followed
                                // by the exception message, shown in PhoneCodeBox.
                                PhoneCodeBox.Text = string.Concat(ResourceStringReader.ReadString(4246), Environment.NewLine, ResourceStringReader.ReadString(4301), exc.Message);
                                PhoneCodeBox.Visibility = ReadVisibility(3092);
                            }
                        }
                        finally
                        {
                            // The finally block restores the progress bar and Prev and Cancel on
                            // success and failure alike; Next keeps whatever the success branch or
                            // the reset phase gave it.
                            PhoneProgress.IsIndeterminate = ReadFlag(3096);
                            PhoneProgress.Value = ResourceBinaryReader.ReadDouble(3100);
                            PrevButton.IsEnabled = ReadFlag(3108);
                            CancelButton.IsEnabled = ReadFlag(3112);
                        }
                        break;
                    }

                default:
                    {
                        KeyEntryGrid.Visibility = ReadVisibility(2980);
                        break;
                    }
            }
        }

        /// <summary>
        /// Activates the given product key and reports the outcome on the window.
        /// </summary>
        private void RunActivation(string productKey)
        {
            try
            {
                // Runs on a pool thread. The status, cast to int, is compared with the value at id
                // 46660 for success; any other status shows the message, and the status at id
                // 46664 also reveals ErrorText. A thrown exception is both shown and sent to
                // ErrorReporter.
                var result = licenseService.Activate(productKey);
                if ((int)result.Status == ResourceBinaryReader.ReadInt32(46660))
                {
                    RunOnUiThread();
                }
                else
                {
                    ShowError(result.Message);
                    if ((int)result.Status == ResourceBinaryReader.ReadInt32(46664))
                    {
                        Dispatcher.Invoke(new Action(ShowErrorText));
                    }
                }
            }
            catch (Exception exc)
            {
                ShowError(exc.Message);
                ErrorReporter.Report(ErrorCategories.Licensing, exc.Message, exc);
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove must be called while the left button is held, so any press that reaches
            // this handler starts moving the window.
            DragMove();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Clears the confirmation text once the window has loaded.
            ConfirmationBox.Text = "";
        }

        /// <summary>
        /// Checks whether the given product key has the expected form.
        /// </summary>
        private bool IsProductKeyWellFormed(string key)
        {
            // Trimming first means surrounding spaces do not affect the length and position
            // checks; a null key throws here.
            key = key.Trim();
            // A chain of tests where the first match returns its stored flag: a length check,
            // equality with a stored string, then four IndexOf checks of one stored substring,
            // each with a stored start index, comparison type and expected position. If nothing
            // matches, the flag at id 3288 is returned.
            if ((key.Length == ResourceBinaryReader.ReadInt32(3192)) == ReadFlag(3196))
                return ReadFlag(3200);
            else if (key == ResourceStringReader.ReadString(4704))
                return ReadFlag(3204);
            else if ((key.IndexOf(ResourceStringReader.ReadString(4707), ResourceBinaryReader.ReadInt32(3208), (StringComparison)ResourceBinaryReader.ReadInt32(3212)) == ResourceBinaryReader.ReadInt32(3216)) == ReadFlag(3220))
                return ReadFlag(3224);
            else if ((key.IndexOf(ResourceStringReader.ReadString(4707), ResourceBinaryReader.ReadInt32(3228), (StringComparison)ResourceBinaryReader.ReadInt32(3232)) == ResourceBinaryReader.ReadInt32(3236)) == ReadFlag(3240))
                return ReadFlag(3244);
            else if ((key.IndexOf(ResourceStringReader.ReadString(4707), ResourceBinaryReader.ReadInt32(3248), (StringComparison)ResourceBinaryReader.ReadInt32(3252)) == ResourceBinaryReader.ReadInt32(3256)) == ReadFlag(3260))
                return ReadFlag(3264);
            else if ((key.IndexOf(ResourceStringReader.ReadString(4707), ResourceBinaryReader.ReadInt32(3268), (StringComparison)ResourceBinaryReader.ReadInt32(3272)) == ResourceBinaryReader.ReadInt32(3276)) == ReadFlag(3280))
                return ReadFlag(3284);
            else
                return ReadFlag(3288);
        }

        private void btnPrev_Click(object sender, RoutedEventArgs e)
        {
            // In this test, if the state is either of the values at ids 3292 or 3296, the result
            // is the flag at id 3304; otherwise it is whether the state equals the value at id
            // 3300. The test at id 3336 follows the same pattern.
            if ((state == ReadState(3292) || state == ReadState(3296)) ? ReadFlag(3304) : state == ReadState(3300))
            {
                state = ReadState(3308);
            }
            else if (state == ReadState(3312))
            {
                state = ReadState(3316);
            }
            else if (state == ReadState(3320))
            {
                state = ReadState(3324);
            }
            else if (state == ReadState(3328))
            {
                state = ReadState(3332);
            }
            else if (state == ReadState(3336) ? ReadFlag(3344) : state == ReadState(3340))
            {
                state = ReadState(3348);
            }

            // Re-renders even when no branch changed the state; landing on the Activating state
            // starts another activation task.
            ShowCurrentPage();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes a modally shown window with the stored result, which also runs
            // Window_Closing.
            DialogResult = ReadFlag(3352);
        }

        private void btnCopyToClipboard_Click(object sender, RoutedEventArgs e)
        {
            // The second argument of SetDataObject decides whether the copied code stays on the
            // clipboard after the application exits.
            Clipboard.SetDataObject(ActivationCodeBox.Text, ReadFlag(3356));
        }

        private void btnDonate_Click(object sender, RoutedEventArgs e)
        {
            // Opens the target named by the resource string through the shell; the returned
            // Process is not used afterwards.
            Process process = Process.Start(ResourceStringReader.ReadString(3683));
        }

        public void FailInitialization()
        {
            throw new NotSupportedException();
        }

        private void CompleteActivation()
        {
            // Runs on the UI thread after a successful key activation. It stores the next state
            // without calling ShowCurrentPage, so the page changes only on the next navigation.
            StatusBox.Visibility = ReadVisibility(3384);
            DetailsBox.Visibility = ReadVisibility(3388);
            ProgressIndicator.IsIndeterminate = ReadFlag(3392);
            ProgressIndicator.Value = ResourceBinaryReader.ReadDouble(3396);
            DetailsBox.Text = ResourceText.GetString(ResourceStringReader.ReadString(5006), ResourceStringReader.ReadString(4167));
            state = ReadState(3404);
            NextButton.IsEnabled = ReadFlag(3408);
            PrevButton.IsEnabled = ReadFlag(3412);
            CancelButton.IsEnabled = ReadFlag(3416);
        }

        private void ShowErrorText()
        {
            ErrorText.Visibility = ReadVisibility(3420);
        }

        private static bool ReadFlag(int id)
        {
            // Zero maps to false and every other value to true.
            return ResourceBinaryReader.ReadInt32(id) != 0;
        }

        private static Visibility ReadVisibility(int id)
        {
            // Raw cast with no range check; WPF defines Visible as 0, Hidden as 1 and Collapsed as
            // 2, so a stored 2 hides an element without reserving space.
            return (Visibility)ResourceBinaryReader.ReadInt32(id);
        }

        private static ChoiceKind ReadState(int id)
        {
            // Raw cast with no check that the value is a defined ChoiceKind member.
            return (ChoiceKind)ResourceBinaryReader.ReadInt32(id);
        }
    }
}
