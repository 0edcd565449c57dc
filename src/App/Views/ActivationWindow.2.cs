using System.Windows;

namespace App.Views
{
    /// <summary>
    /// The forward steps of the activation pages. Each step only moves between pages; whether a
    /// licence is accepted stays with the licence service the pages call.
    /// </summary>
    internal sealed partial class ActivationWindow
    {
        /// <summary>
        /// From the key page, activates with a well-formed key; from the failed page, goes on to the
        /// licence file; from the licence file page, to activating with the file.
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            switch (state)
            {
                case ChoiceKind.Prompt:
                case ChoiceKind.Retry:
                    if (!IsProductKeyWellFormed(ProductKeyBox.Text))
                    {
                        ShowError(StringLocalizer.GetString("ACTIVATION_KEY_MALFORMED", "The product key is not valid."));
                        return;
                    }
                    state = ChoiceKind.Activating;
                    break;
                case ChoiceKind.Failed:
                    state = ChoiceKind.Offline;
                    break;
                case ChoiceKind.Offline:
                    state = ChoiceKind.Manual;
                    break;
                case ChoiceKind.Activating:
                    return;
            }
            ShowCurrentPage();
        }

        /// <summary>A check's result goes to the status box, as an activation error does.</summary>
        public void SetStatus(string status)
        {
            ShowError(status);
        }

        /// <summary>
        /// Lets the user choose the licence file for the offline activation.
        /// </summary>
        private void btnBrowseLicenseFile_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.CheckFileExists = true;
            if (dialog.ShowDialog(this) != true)
                return;
            LicenseFileBox.Text = dialog.FileName;
            FilePathBox.Text = dialog.FileName;
        }

        /// <summary>
        /// The link under an activation error: goes to the offline activation, which shows the
        /// request code to send.
        /// </summary>
        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            state = ChoiceKind.Failed;
            ShowCurrentPage();
        }
    }
}
