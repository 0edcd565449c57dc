using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace App.Views
{
    /// <summary>
    /// The text search, the Search button's state and the confirming button of the search window.
    /// </summary>
    internal sealed partial class SearchWindow
    {
        /// <summary>
        /// Lists the players, nations and teams whose names match the pattern; the list's entries and
        /// searchResultIds line up by index. Gives the number of entries.
        /// </summary>
        private int SearchByText(string pattern)
        {
            ArrayList results = SearchPlayers(pattern);
            this.searchResultIds = new List<LoadContext>();
            this.ResultsList.Items.Clear();
            foreach (KeyValuePair<LoadContext, string> entry in results)
            {
                this.searchResultIds.Add(entry.Key);
                this.ResultsList.Items.Add(entry.Value);
            }
            return results.Count;
        }

        /// <summary>
        /// The Search button is usable once there is text to search for.
        /// </summary>
        private void txtSearch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            this.SearchButton.IsEnabled = !string.IsNullOrEmpty(this.SearchBox.Text);
        }

        /// <summary>
        /// Confirms the selected result and closes the window.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            this.IsConfirmed = this.ResultsList.SelectedIndex != -1;
            this.DialogResult = this.IsConfirmed;
        }
    }
}
