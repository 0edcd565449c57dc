using System.Windows;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed partial class StadiumPage
    {
        /// <summary>
        /// The clicked stand becomes the only one chosen, and its details are highlighted.
        /// </summary>
        private void BtnStand_Clicked(object sender, RoutedEventArgs e)
        {
            ToggleButton toggle = sender as ToggleButton;
            if (toggle == null)
                return;
            ResetStandToggles();
            toggle.IsChecked = true;
            RefreshStandButtons(GetToggleIndex(toggle));
        }

        /// <summary>
        /// Shows or hides the stand types to choose the building's type from.
        /// </summary>
        private void btnChangeBuildingType_Click(object sender, RoutedEventArgs e)
        {
            StandTypeGroup.Visibility = StandTypeGroup.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
