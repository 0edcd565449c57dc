using System.IO;
using System.Linq;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed partial class SettingsWindow
    {
        /// <summary>
        /// After the currencies were edited: the wage options are listed again and the currency
        /// button names the currencies now set.
        /// </summary>
        private void RefreshCurrencyInfo()
        {
            LoadWageOptions();
            this.CurrencyManagerButton.ToolTip = string.Join(", ", Assets.SeasonStart.Currencies.Select(c => c.Code));
        }

        /// <summary>
        /// Shows the picked skin's details and makes it the skin of the settings; the windows take
        /// it on the next skin refresh.
        /// </summary>
        private void cmbSkin_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string fileName = this.SkinBox.SelectedValue as string ?? this.SkinBox.SelectedItem as string;
            if (string.IsNullOrEmpty(fileName))
                return;
            Norvatec.Windows.Wpf.Pages.SkinInfo skinInfo = File.Exists(fileName) ? LoadSkinInfo(fileName) : null;
            if (skinInfo != null)
                ShowSkinInfo(skinInfo);
            Assets.SeasonStart.Skin = Path.GetFileNameWithoutExtension(fileName);
            Assets.SeasonStart.Save();
            ScheduleSkinRefresh(true, false);
        }
    }
}
