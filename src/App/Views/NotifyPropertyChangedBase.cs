/*
 * Implements INotifyPropertyChanged by declaring the event only; nothing here raises it.
 */
using System.ComponentModel;

namespace App.Views
{
    public sealed class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
