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
            // The panel holds the mouse capture while the popup is open, so it sees every move: a
            // move off the panel closes the popup.
            Point position = e.GetPosition(OptionsPanel);
            if (position.X < 0 || position.Y < 0 || position.X > OptionsPanel.ActualWidth || position.Y > OptionsPanel.ActualHeight)
                FilterPopup.IsOpen = false;
        }
    }
}
