using System.Windows;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow
    {
        /// <summary>Filter menu: writes the scouting report to a file the user picks.</summary>
        private void MenuBtnScoutingReport_Click(object sender, RoutedEventArgs e)
        {
            string file = FilterSettingsXml.PickFile(this, true);
            if (file != null)
                ExportScoutingReport(file);
        }

        /// <summary>Filter menu: writes the summary report to a file the user picks.</summary>
        private void MenuBtnSummaryReport_Click(object sender, RoutedEventArgs e)
        {
            string file = FilterSettingsXml.PickFile(this, true);
            if (file != null)
                ExportSummaryReport(file);
        }
    }
}
