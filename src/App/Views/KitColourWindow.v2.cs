using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class KitColourWindow
    {
        /// <summary>
        /// Makes the kit at that place of the list the one shown and edited; nothing is selected for
        /// a place outside the list.
        /// </summary>
        private void SelectKit(int index)
        {
            if (kits == null || index < 0 || index >= kits.Count)
            {
                selectedKit = null;
                return;
            }
            selectedKit = kits[index];
            if (itemTypeComboBox.SelectedIndex < 0 && itemTypeComboBox.Items.Count > 0)
                itemTypeComboBox.SelectedIndex = 0;
            RedrawItems();
        }

        /// <summary>
        /// Shows the picked item of the kit.
        /// </summary>
        private void cmbItemType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(itemTypeComboBox.SelectedValue is KitTypes))
                return;
            kitType = (KitTypes)itemTypeComboBox.SelectedValue;
            RedrawItems();
        }
    }
}
