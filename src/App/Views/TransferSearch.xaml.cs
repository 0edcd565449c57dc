using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using Norvatec.Framework.Managers;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    sealed partial class MainWindow : Window, IFavoriteItemUpdated, IPageHost
    {

        private void OnOptionsMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Open only when the click lands on the panel itself, not on a child control inside
            // it.
            if (Mouse.DirectlyOver == OptionsPanel && e.Source == OptionsPanel)
                FilterPopup.IsOpen = true;
        }

        private void OnPanelMouseMove(object d, MouseEventArgs e)
        {
            // Any mouse movement over the panel closes the popup.
            FilterPopup.IsOpen = false;
        }
    }
}
