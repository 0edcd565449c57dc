using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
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

        // The transfers, dates and players changed since the last Save, which writes them into the game.
        private readonly List<object> edited = new List<object>();

        /// <summary>The tab's record is only its number: the page lists the loaded game's transfers.</summary>
        public override void Load(LoadContext record)
        {
            RefreshQueryAppliedParameters();
            Refilter();
        }

        /// <summary>
        /// Takes the boxes of the selected transfer into it, its clauses and its player's new
        /// contract, writes every changed object into the game, and lists the transfers again.
        /// </summary>
        public override string Save()
        {
            TransferInfo info = CurrentInfo();
            if (info != null)
                TakeBoxes(info);
            foreach (object item in edited)
                GameObjectManager.WriteObject(item);
            edited.Clear();
            Refilter();
            return string.Empty;
        }

        private void TakeBoxes(TransferInfo info)
        {
            int value;
            if (int.TryParse(priceBox.Text, out value) && value != info.TransferFee)
            {
                info.TransferFee = value;
                Edited(info);
            }
            TakeClauses(TransferClauseBoxes(), info.Clauses);
            FutureContract contract = info.Player.FutureContract;
            if (contract == null)
                return;
            if (int.TryParse(contractWageBox.Text, out value))
                contract.Wage = value;
            if (int.TryParse(clauseFeeBox.Text, out value))
                contract.ClauseAmount = value;
            if (int.TryParse(contractYearsBox.Text, out value) && value != ContractYears(contract))
                contract.EndDate = contract.EndDate.AddYears(value - ContractYears(contract));
            if (int.TryParse(contractSignOnBox.Text, out value))
                contract.SignOnFee = value;
            if (int.TryParse(contractLoyaltyBox.Text, out value))
                contract.LoyaltyBonus = value;
            TakeClauses(ContractClauseBoxes(), contract.BonusesAndClauses);
            Edited(info.Player);
        }

        /// <summary>The boxes of the transfer's clauses, each with the type of clause it shows.</summary>
        private KeyValuePair<TextBox, BonusAndClauseType>[] TransferClauseBoxes()
        {
            return new[]
            {
                new KeyValuePair<TextBox, BonusAndClauseType>(clauseSellOnBox, BonusAndClauseType.SellOnFee)
            };
        }

        /// <summary>The boxes of the new contract's bonuses and clauses, each with the type it shows.</summary>
        private KeyValuePair<TextBox, BonusAndClauseType>[] ContractClauseBoxes()
        {
            return new[]
            {
                new KeyValuePair<TextBox, BonusAndClauseType>(contractAppearanceBox, BonusAndClauseType.AppearanceFee),
                new KeyValuePair<TextBox, BonusAndClauseType>(contractGoalBox, BonusAndClauseType.GoalBonus),
                new KeyValuePair<TextBox, BonusAndClauseType>(contractReleaseBox, BonusAndClauseType.MinimumFeeReleaseClause)
            };
        }

        /// <summary>
        /// Shows the amount of each box's bonus or clause. A box whose bonus or clause the game does
        /// not hold stays empty and closed: no object of the game can be added from here.
        /// </summary>
        private static void ShowClauses(KeyValuePair<TextBox, BonusAndClauseType>[] boxes, List<BonusAndClause> items)
        {
            foreach (KeyValuePair<TextBox, BonusAndClauseType> box in boxes)
            {
                BonusAndClause item = items == null ? null : items.FirstOrDefault(b => b.Type == box.Value);
                box.Key.Text = item == null ? string.Empty : item.Value.ToString();
                box.Key.IsEnabled = item != null;
            }
        }

        /// <summary>Takes each box's amount into its bonus or clause, which is written on Save.</summary>
        private void TakeClauses(KeyValuePair<TextBox, BonusAndClauseType>[] boxes, List<BonusAndClause> items)
        {
            foreach (KeyValuePair<TextBox, BonusAndClauseType> box in boxes)
            {
                BonusAndClause item = items.FirstOrDefault(b => b.Type == box.Value);
                int value;
                if (item != null && int.TryParse(box.Key.Text, out value) && value != item.Value)
                {
                    item.Value = value;
                    Edited(item);
                }
            }
        }

        private static int ContractYears(FutureContract contract)
        {
            return contract.EndDate.Year - contract.StartDate.Year;
        }

        private void Edited(object item)
        {
            if (!edited.Contains(item))
                edited.Add(item);
        }

        private void BuildColumns()
        {
            transfersGridView.Columns.Clear();
            AddColumn("Player", "DisplayedName", null);
            AddColumn("From", "SellerTeam", null);
            AddColumn("To", "BuyerTeam", null);
            AddColumn("Fee", "Value", "N0");
            AddColumn("Date", "Date", "d");
            AddColumn("Type", "TransferType", null);
        }

        private void AddColumn(string header, string path, string format)
        {
            GridViewColumn column = new GridViewColumn();
            column.Header = ResourceText.Translate(header);
            column.DisplayMemberBinding = new Binding(path) { StringFormat = format };
            transfersGridView.Columns.Add(column);
        }

        /// <summary>
        /// Shows the selected transfer's player, buyer, fee and clauses, and the new contract's
        /// clause, wage, years, fees, bonuses and clauses, in the detail panel; empty when none is
        /// selected.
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
            FutureContract contract = current == null ? null : current.Player.FutureContract;
            clauseFeeBox.Text = contract == null ? string.Empty : contract.ClauseAmount.ToString();
            contractWageBox.Text = contract == null ? string.Empty : contract.Wage.ToString();
            contractYearsBox.Text = contract == null ? string.Empty : ContractYears(contract).ToString();
            contractSignOnBox.Text = contract == null ? string.Empty : contract.SignOnFee.ToString();
            contractLoyaltyBox.Text = contract == null ? string.Empty : contract.LoyaltyBonus.ToString();
            TransferInfo info = CurrentInfo();
            ShowClauses(TransferClauseBoxes(), info == null ? null : info.Clauses);
            ShowClauses(ContractClauseBoxes(), contract == null ? null : contract.BonusesAndClauses);
        }

        /// <summary>
        /// Fills the list again with the game's transfers that pass the filters: the buyer filter
        /// matches the name box against the teams or the player (or both for All), unless all
        /// transfers are shown; the unimportant filter keeps only free transfers; a picked status
        /// keeps the transfers of players with that status, and each ticked range (age, rating,
        /// potential, fee) those whose value lies in it.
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
            object status = playerComboBox.SelectedValue;
            foreach (TransferInfo info in game.TransferInfos)
            {
                if (info.Player == null)
                    continue;
                if (showUnimportantOnly && info.TransferFee != 0)
                    continue;
                if (status is TeamStatus && (info.Player.HasContract ? info.Player.Contract.TeamStatus : TeamStatus.NoStatus) != (TeamStatus)status)
                    continue;
                if (!InRange(ageCheckBox, minAgeFilter.Value, maxAgeFilter.Value, info.Player.Age)
                    || !InRange(ratingCheckBox, minRatingFilter.Value, maxRatingFilter.Value, info.Player.CurrentAbility)
                    || !InRange(potentialCheckBox, Number(minPotentialBox, int.MinValue), Number(maxPotentialBox, int.MaxValue), info.Player.PotentialAbility)
                    || !InRange(showFreeCheckBox, minFeeFilter.Value, maxFeeFilter.Value, info.TransferFee))
                    continue;
                TransferViewModel row = new TransferViewModel(info.Player);
                if (!showAllTransfers && text.Length > 0 && !Matches(row, kind, text))
                    continue;
                GameCollection.Add(row);
            }
            transfersList.ItemsSource = GameCollection;
        }

        /// <summary>Whether the value lies in the range from min to max when the range is ticked; any value does when it is not.</summary>
        private static bool InRange(CheckBox tick, int min, int max, int value)
        {
            return tick.IsChecked != true || (value >= min && value <= max);
        }

        /// <summary>The number in the box; none when the box holds no number.</summary>
        private static int Number(TextBox box, int none)
        {
            int value;
            return int.TryParse(box.Text, out value) ? value : none;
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
            // The buyer is the club and the team the player moves to (its first team).
            info.Club = club;
            info.ToTeam = club.Teams.FirstOrDefault() ?? info.ToTeam;
            Edited(info);
            _currentTransferInfo.BindFields();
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
            if (player == null || player == info.Player)
                return;
            // The transfer moves from the old player's transfer part to the new one's.
            Player old = info.Player;
            old.Transfer.Info = null;
            player.Transfer.Info = info;
            info.Player = player;
            Edited(info);
            Edited(old);
            Edited(player);
            if (info.TransferDate != null)
            {
                info.TransferDate.PlayerId = player.Id;
                Edited(info.TransferDate);
            }
            _currentTransferInfo.Player = player;
            _currentTransferInfo.Transfer = player.Transfer;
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
