/*
 * Gives the transfer view model the game address of its wrapped transfer, and the helper that
 * raises PropertyChanged.
 */
namespace App.Views
{
    sealed partial class TransferViewModel
    {
        /// <summary>
        /// The address of the transfer in the game.
        /// </summary>
        public LoadContext Pointer
        {
            // Returns null both when no transfer is wrapped and when the transfer itself has no
            // pointer.
            get { return transfer == null ? null : transfer.Pointer; }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
