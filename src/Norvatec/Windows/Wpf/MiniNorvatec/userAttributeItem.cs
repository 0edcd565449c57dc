using System.Windows;
using System.Windows.Controls;

namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    public partial class userAttributeItem
    {
        /// <summary>
        /// The picked attribute becomes the item's; the value box is usable only once one is picked
        /// (index 0 is the blank entry).
        /// </summary>
        private void combo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.lvl_item_ = this.typeCombo.SelectedItem as AttrbiuteItem;
            bool picked = this.typeCombo.SelectedIndex > 0;
            this.valueTextBox.IsEnabled = picked;
            this.nameLabel.Content = picked ? this.typeCombo.SelectedItem.ToString() : string.Empty;
        }

        /// <summary>
        /// Shows the object's value of the item's attribute in the value box; empty while no
        /// attribute is picked.
        /// </summary>
        internal void ShowValue(object source)
        {
            this.valueTextBox.Text = this.lvl_item_ == null ? string.Empty : this.lvl_item_.ValueOf(source);
        }
    }
}
