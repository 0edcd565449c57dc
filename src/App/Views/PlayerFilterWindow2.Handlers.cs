using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    /// <summary>
    /// The handlers that Connect wires and no other part defines.
    /// </summary>
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Saves the filters of the tab shown to a file the user picks: the query (the player
        /// panels and their order) on the player tab, the search, result, sort and staff panels on
        /// the staff tab, the club panel on the club tab.
        /// </summary>
        private void btnSaveFilter_Click(object sender, RoutedEventArgs e)
        {
            string file = FilterSettingsXml.PickFile(this, true);
            if (file == null)
                return;
            if (MainTabs.SelectedItem == PlayerGrid)
                ExportSettings(file);
            else if (MainTabs.SelectedItem == ClubGridView)
                SaveLoadFilter(file);
            else
                SaveFilterToFile(file);
        }

        /// <summary>
        /// The title names the tab (players, staff or clubs) that the search and "apply to" act on.
        /// </summary>
        private void mainTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selectors inside the tabs raise SelectionChanged too, and it bubbles up to here.
            if (e.OriginalSource != MainTabs)
                return;
            TabItem tab = MainTabs.SelectedItem as TabItem;
            TitleLabel.Content = tab == null ? null : tab.Header;
        }

        /// <summary>
        /// The label beside an amount box shows while its text is not an amount.
        /// </summary>
        private void textBoxCurrencyValue_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox box = (TextBox)sender;
            Label label = box == NotesBox ? NotesLabel
                : box == SearchBox ? SearchLabel
                : box == ClubNotesBox ? ClubNotesLabel
                : box == ClubSearchBox ? ClubSearchLabel
                : box == ClubRenameBox ? ClubRenameLabel
                : ClubCodeLabel;
            decimal amount;
            bool isAmount = box.Text.Length == 0 || decimal.TryParse(box.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount);
            label.Visibility = !isAmount ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
