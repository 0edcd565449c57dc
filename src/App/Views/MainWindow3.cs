using System.ComponentModel;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class MainWindow3
    {
        /// <summary>
        /// The mini window is closing: the work it started on its own thread is stopped with it.
        /// </summary>
        private void miniNORVATEC1_Closing(object sender, CancelEventArgs e)
        {
            if (_applicationThread != null && _applicationThread.IsAlive)
                _applicationThread.Interrupt();
            _applicationThread = null;
        }

        /// <summary>
        /// Opens the card for the player and shows him (Player_Edit).
        /// </summary>
        internal void ShowCard(Player player)
        {
            selectedObj = player;
            Player_Edit();
            Show();
        }
    }
}
