/*
 * Raises PropertyChanged so that bindings on the backup page re-read the named property.
 */
using System.ComponentModel;

namespace App.Views
{
    internal sealed partial class SaveGameBackupPage
    {
        /// <summary>Tells the bindings that the named property changed.</summary>
        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed between the check and the call
            // cannot leave a null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
