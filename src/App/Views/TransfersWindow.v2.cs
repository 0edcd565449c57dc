using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Filling and filtering the transfer list, and the handlers the markup names.
    /// </summary>
    internal sealed partial class TransfersWindow
    {
        private bool showAllTransfers;
        private bool showUnimportantOnly;

        /// <summary>
        /// Shows the selected transfer's player, buyer and fee in the detail panel; empty when none
        /// is selected.
        /// </summary>
        private void RefreshBuyers()
        {
            TransferViewModel current = _currentTransferInfo;
            playerLabel.Content = current == null ? string.Empty : current.DisplayedName;
            buyerLabel.Content = current == null ? string.Empty : current.BuyerTeam;
            sellerLabel.Content = current == null ? string.Empty : current.SellerTeam;
            priceBox.Text = current == null ? string.Empty : current.Value.ToString();
            changeBuyerButton.IsEnabled = current != null;
            changePlayerButton.IsEnabled = current != null;
        }

        /// <summary>
        /// Fills the list again with the game's transfers that pass the filters: the buyer filter
        /// matches the name box against the teams or the player (or both for All), unless all
        /// transfers are shown; the unimportant filter keeps only free transfers.
        /// </summary>
        private void cmbBuyers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GameContext game = this.GameContext ?? GameContext.Instance;
            GameCollection.Clear();
            if (game == null)
                return;
            TransferQueryAppliedObjectType kind = TransferQueryAppliedObjectType.All;
            if (buyerComboBox.SelectedValue is byte)
                kind = (TransferQueryAppliedObjectType)(byte)buyerComboBox.SelectedValue;
            string text = filterNameBox.Text ?? string.Empty;
            foreach (TransferInfo info in game.TransferInfos)
            {
                if (info.Player == null)
                    continue;
                if (showUnimportantOnly && info.TransferFee != 0)
                    continue;
                TransferViewModel row = new TransferViewModel(info.Player);
                if (!showAllTransfers && text.Length > 0 && !Matches(row, kind, text))
                    continue;
                GameCollection.Add(row);
            }
            transfersList.ItemsSource = GameCollection;
        }

        private static bool Matches(TransferViewModel row, TransferQueryAppliedObjectType kind, string text)
        {
            Func<string, bool> has = value => value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            bool team = has(row.BuyerTeam) || has(row.SellerTeam);
            bool player = has(row.DisplayedName);
            switch (kind)
            {
                case TransferQueryAppliedObjectType.Team:
                    return team;
                case TransferQueryAppliedObjectType.Player:
                    return player;
                default:
                    return team || player;
            }
        }

        private void Refilter()
        {
            cmbBuyers_SelectionChanged(this, new SelectionChangedEventArgs(System.Windows.Controls.Primitives.Selector.SelectionChangedEvent, new object[0], new object[0]));
        }

        private void chkShowAllTransfers_Checked(object sender, RoutedEventArgs e)
        {
            showAllTransfers = true;
            Refilter();
        }

        private void chkShowAllTransfers_Unchecked(object sender, RoutedEventArgs e)
        {
            showAllTransfers = false;
            Refilter();
        }

        private void chkShowUnimportantOnly_Checked(object sender, RoutedEventArgs e)
        {
            showUnimportantOnly = true;
            Refilter();
        }

        private void chkShowUnimportantOnly_Unchecked(object sender, RoutedEventArgs e)
        {
            showUnimportantOnly = false;
            Refilter();
        }

        /// <summary>
        /// The game's transfer record of the selected row's player.
        /// </summary>
        private TransferInfo CurrentInfo()
        {
            GameContext game = this.GameContext ?? GameContext.Instance;
            if (game == null || _currentTransferInfo == null)
                return null;
            return game.TransferInfos.FirstOrDefault(info => info.Player == _currentTransferInfo.Player);
        }

        /// <summary>
        /// Lets the user pick the buying club of the selected transfer.
        /// </summary>
        private void btnChangeBuyer_Click(object sender, RoutedEventArgs e)
        {
            TransferInfo info = CurrentInfo();
            if (info == null)
                return;
            Club club = ObjectLinks.Pick<Club>(SearchDialog.SearchScope2.Clubs, this);
            if (club == null)
                return;
            info.Club = club;
            _currentTransferInfo.BuyerTeam = club.ToString();
            RefreshBuyers();
        }

        /// <summary>
        /// Lets the user pick the player of the selected transfer.
        /// </summary>
        private void btnChangePlayer_Click(object sender, RoutedEventArgs e)
        {
            TransferInfo info = CurrentInfo();
            if (info == null)
                return;
            Player player = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (player == null)
                return;
            info.Player = player;
            _currentTransferInfo.Player = player;
            _currentTransferInfo.BindFields();
            RefreshBuyers();
        }

        /// <summary>
        /// Opens the double-clicked transfer's player in the main window.
        /// </summary>
        private void transfersList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TransferViewModel row = transfersList.SelectedItem as TransferViewModel;
            if (row != null)
                ObjectLinks.Open(row.Player);
        }
    }
}
