using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    sealed partial class RetirementEditor
    {
        /// <summary>
        /// Lets the user pick the player the retirement is of.
        /// </summary>
        private void btnChangePlayer_Click(object sender, RoutedEventArgs e)
        {
            if (retire == null)
                return;
            Player player = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (player == null)
                return;
            retire.Player = player;
            personLabel.Content = player.ToString();
        }
    }
}
