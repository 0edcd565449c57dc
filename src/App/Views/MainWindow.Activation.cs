using System.Windows;

namespace App.Views
{
    internal sealed partial class MainWindow : IStatusReporter
    {
        /// <summary>The start-up version check found a newer version: the user is told.</summary>
        public void ReportNewVersion(string message)
        {
            // The message service asks on the UI thread itself.
            ErrorLogger.Show(message);
        }

        /// <summary>At start the activation window opens while the licence is not active.</summary>
        private void PromptActivation()
        {
            if (ContextProvider.GetInstance().GetActivationState() == ActivationState.NotActivated)
                ShowActivation();
        }

        /// <summary>
        /// Shows the activation window made at load as a dialog; once closed, a window cannot be
        /// shown again, so the next request gets a new one.
        /// </summary>
        internal static void ShowActivation()
        {
            ActivationWindow window = activationDialog ?? new ActivationWindow();
            activationDialog = null;
            window.Owner = Application.Current.MainWindow;
            window.ShowDialog();
        }
    }
}
