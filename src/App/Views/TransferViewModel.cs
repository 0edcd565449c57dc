/*
 * Turns one player's transfer into bindable display values. The constructor stores the player and
 * its Transfer, then BindFields copies the name, object address, seller and buyer club names, fee,
 * date and type into backing fields through the property setters. Each display setter calls
 * OnPropertyChanged with a name read from ResourceStringReader. The PlayerAdd, Transfer and Player
 * setters call nothing. BindFields reads the transfer field, so that field must be set before
 * BindFields runs.
 */
using Norvatec.Framework.GameObjects;
using System;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
	sealed partial class TransferViewModel: System.ComponentModel.INotifyPropertyChanged
	{
		public TransferViewModel(Norvatec.Framework.GameObjects.Player sourcePlayer)
		{
			stateFlag = ResourceBinaryReader.ReadInt32(33164) != 0;
			player = sourcePlayer;
			// The transfer is taken from sourcePlayer before BindFields runs, because BindFields
			// dereferences transfer.Info straight away.
			transfer= sourcePlayer.Transfer;
		    stateFlag = ResourceBinaryReader.ReadInt32(33168)!= 0;
			BindFields();
            stateFlag = ResourceBinaryReader.ReadInt32(33172) != 0;
		}
		
		public LoadContext  PlayerAdd {
            get
            {
                return playerAdd;
            }
            set
            {
                playerAdd= value;
            }
        }
        /// <summary>
        /// Overwrites every display property from the current player and transfer fields. A null
        /// transfer, Info, team or club anywhere in these chains throws NullReferenceException.
        /// </summary>
        internal void BindFields()
        {
                this.DisplayedName = player.Name;

            // PlayerAdd's setter does not call OnPropertyChanged, so a view bound to it is not
            // told of this change.
            this.PlayerAdd = player.ObjectAddress;

            // This chain and the next differ only in the step applied right after
            // transfer.Info; keep the rest of the two chains matched.
            this.SellerTeam = transfer.Info.FromTeam.Club.Name.ToString();

            this.BuyerTeam = transfer.Info.ToTeam.Club.Name.ToString();

            // The fee is copied as an int, with no conversion or formatting.
            this.Value = transfer.Info.TransferFee;

            this.Date = transfer.Info.Date;

            this.TransferType = transfer.Info.Type.ToString();
        }

        public string DisplayedName
        {
            get
            {
                return displayedName;
            }
            set
            {
                displayedName = value;
                OnPropertyChanged(ResourceStringReader.ReadString(38734));
            }
        }

        public string SellerTeam
        {
            get
            {
                return sellerTeam;
            }
            set
            {
                sellerTeam = value;
                OnPropertyChanged(ResourceStringReader.ReadString(114424));
            }
        }
        public string BuyerTeam
        {
            get
            {
                return buyerTeam;
            }
            set
            {
                buyerTeam = value;
                OnPropertyChanged(ResourceStringReader.ReadString(114577));
            }
        }

        public DateTime Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
                OnPropertyChanged(ResourceStringReader.ReadString(117040));
            }
        }

        public int Value
        {
            get
            {
                return transferValue;
            }
            set
            {
                transferValue = value;
                OnPropertyChanged(ResourceStringReader.ReadString(393));
            }
        }

        public string TransferType
        {
            get
            {
                return transferType;
            }
            set
            {
                transferType = value;
                OnPropertyChanged(ResourceStringReader.ReadString(114123));
            }
        }
	 
		  /// <summary>
		  /// Replacing Transfer or Player through these setters leaves the display properties
		  /// unchanged until BindFields is called again.
		  /// </summary>
		  public Transfer Transfer
       {
            get
            {
                return transfer;
            }
            set
            {
                transfer= value;
            }
        }

        public Player Player
        {
            get
            {
                return player;
            }
            set
            {
                player = value;
            }
        }
     

		/// <summary>
		/// Backing fields for the display properties; BindFields writes them only through the
		/// setters, so each change triggers the matching OnPropertyChanged call.
		/// </summary>
		string displayedName;
		string sellerTeam;
		string buyerTeam;
        DateTime date;
        int transferValue;
        LoadContext playerAdd;
        string transferType;
		Transfer transfer;
    Player player;
		bool stateFlag;
 
		  /// <summary>
		  /// This is the event that INotifyPropertyChanged requires, and it stays null until a
		  /// subscriber attaches.
		  /// </summary>
		  public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	}
}
