using System.Windows.Controls;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class KitColourWindow
    {
        /// <summary>
        /// Makes the kit at that place of the list the one shown and edited, with its colours; nothing
        /// is selected for a place outside the list.
        /// </summary>
        private void SelectKit(int index)
        {
            if (kits == null || index < 0 || index >= kits.Count)
            {
                selectedKit = null;
                return;
            }
            selectedKit = kits[index];
            backgroundColour = selectedKit.Background.ToColor();
            foregroundColour = selectedKit.Foreground.ToColor();
            outlineColour = selectedKit.Trim.ToColor();
            numberColour = selectedKit.Colour1.ToColor();
            numberOutlineColour = selectedKit.Colour2.ToColor();
            backgroundButton.Background = new SolidColorBrush(backgroundColour);
            foregroundButton.Background = new SolidColorBrush(foregroundColour);
            outlineButton.Background = new SolidColorBrush(outlineColour);
            numberButton.Background = new SolidColorBrush(numberColour);
            numberOutlineButton.Background = new SolidColorBrush(numberOutlineColour);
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

        /// <summary>
        /// Puts the picked colours into the selected kit and writes the kit into the game (the tab's
        /// record is the nation, not the kit).
        /// </summary>
        public override string Save()
        {
            if (selectedKit == null)
                return string.Empty;
            selectedKit.Background = backgroundColour.ToHsv();
            selectedKit.Foreground = foregroundColour.ToHsv();
            selectedKit.Trim = outlineColour.ToHsv();
            selectedKit.Colour1 = numberColour.ToHsv();
            selectedKit.Colour2 = numberOutlineColour.ToHsv();
            GameObjectManager.WriteObject(selectedKit);
            return string.Empty;
        }
    }
}
