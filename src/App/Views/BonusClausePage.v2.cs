using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class BonusClausePage
    {
        /// <summary>
        /// Saves the page through the main window, which commits every open page.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainWindow != null)
                this.MainWindow.Save();
        }

        /// <summary>
        /// Lets the user pick the player the clause is for.
        /// </summary>
        private void btnChangePlayer_Click(object sender, RoutedEventArgs e)
        {
            Player player = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (player == null)
                return;
            _selectedPlayerContract = player;
            BasicInfoLabel8.Content = player.ToString();
        }
    }
}
