/*
 * Pairs one TransferInfo with one TransferDate in a single mutable holder. The constructor and the
 * property setters store the values as given, without checks or change notification.
 */
using Norvatec.Framework.GameObjects;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    sealed class TransferRecord
    {
        TransferInfo info;
        TransferDate date;
    
        internal TransferRecord(Norvatec.Framework.GameObjects.TransferInfo transferInfo, Norvatec.Framework.GameObjects.TransferDate transferDate)
        {
            this.Info = transferInfo;
            this.Date = transferDate;
        }
        internal Norvatec.Framework.GameObjects.TransferInfo Info
        {
            get => info;
            set => info = value;
        }
        internal Norvatec.Framework.GameObjects.TransferDate Date
        {
            get => date;
            set => date = value;
        }
    }
}
