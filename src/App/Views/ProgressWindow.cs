using System;
using System.ComponentModel;
using System.Windows;

namespace App.Views
{
    internal sealed partial class ProgressWindow
    {
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The operation has finished: the window closes, on its own thread.
        /// </summary>
        private void _operation_Complete(object sender, EventArgs e)
        {
            if (CheckAccess())
                Close();
            else
                Dispatcher.Invoke(new Action(Close));
        }

        /// <summary>
        /// Closes the window without waiting for the operation.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
