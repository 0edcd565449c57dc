using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class BonusClausePage
    {
        /// <summary>
        /// Shows the player's transfer (teams, fee, date) and his contract: status, role, dates,
        /// wage, and an editor for each bonus, clause and competition bonus.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            _selectedPlayerContract = ptr.GetObject<Player>(GameContext);
            if (_selectedPlayerContract == null)
                return;
            _cycle = _selectedPlayerContract.Transfer;
            TransferInfo info = _cycle == null ? null : _cycle.Info;
            _selectedTeam = info == null ? null : info.FromTeam;
            _secondTeam = info == null ? null : info.ToTeam;

            FillComboBoxes();
            BasicInfoLabel8.Content = _selectedPlayerContract.ToString();
            TransferLabel5.Content = _selectedTeam == null ? string.Empty : _selectedTeam.ToString();
            TransferLabel6.Content = _secondTeam == null ? string.Empty : _secondTeam.ToString();
            TransferTextBox1.Text = info == null ? string.Empty : info.TransferFee.ToString(CultureInfo.CurrentCulture);
            TransferTextBox2.Text = info == null ? string.Empty : info.Date.ToString("d", CultureInfo.CurrentCulture);

            Contract contract = _selectedPlayerContract.Contract;
            BasicInfoTextBox1.Text = contract == null ? string.Empty : contract.StartDate.ToString("d", CultureInfo.CurrentCulture);
            BasicInfoTextBox2.Text = contract == null ? string.Empty : contract.EndDate.ToString("d", CultureInfo.CurrentCulture);
            PaymentTextBox1.Text = contract == null ? string.Empty : contract.PlayerWages.CurrencyWage.ToString(CultureInfo.CurrentCulture);
            if (contract != null)
            {
                StatusComboBox.SelectedValue = contract.TeamStatus;
                TeamComboBox.SelectedValue = contract.Role;
            }
            ShowClauses(contract);
        }

        /// <summary>
        /// Puts the page's values into the contract and the transfer, and writes the transfer, the
        /// bonuses and clauses and the player into the game.
        /// </summary>
        public override string Save()
        {
            if (_selectedPlayerContract == null)
                return "";
            Contract contract = _selectedPlayerContract.Contract;
            if (contract != null)
            {
                DateTime date;
                decimal wage;
                if (StatusComboBox.SelectedValue is TeamStatus)
                    contract.TeamStatus = (TeamStatus)StatusComboBox.SelectedValue;
                if (TeamComboBox.SelectedValue is byte)
                    contract.Role = (byte)TeamComboBox.SelectedValue;
                if (DateTime.TryParse(BasicInfoTextBox1.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    contract.StartDate = date;
                if (DateTime.TryParse(BasicInfoTextBox2.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    contract.EndDate = date;
                if (decimal.TryParse(PaymentTextBox1.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out wage))
                    contract.PlayerWages.CurrencyWage = wage;
                // The editors write into these objects as the user types; each is an object of the game.
                foreach (BonusAndClause item in contract.BonusesAndClauses)
                    GameObjectManager.WriteObject(item);
                foreach (ContractCompetitionBonus bonus in contract.CompetitionBonuses)
                    GameObjectManager.WriteObject(bonus);
            }
            TransferInfo info = _cycle == null ? null : _cycle.Info;
            int fee;
            if (info != null && int.TryParse(TransferTextBox1.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out fee))
            {
                info.TransferFee = fee;
                GameObjectManager.WriteObject(info);
            }
            // The player picked with the change button need not be the tab's.
            GameObjectManager.WriteObject(_selectedPlayerContract);
            return "";
        }

        /// <summary>
        /// One editor per bonus and clause of the contract (bonuses and clauses each have their own)
        /// and per competition bonus, before the new-clause button.
        /// </summary>
        private void ShowClauses(Contract contract)
        {
            foreach (UIElement old in ClauseStackPanel.Children.OfType<UIElement>().Where(child => child != NewClauseButton).ToList())
                ClauseStackPanel.Children.Remove(old);
            if (contract == null)
                return;
            foreach (BonusAndClause item in contract.BonusesAndClauses)
            {
                if (item.IsBonus)
                {
                    BonusAndClauseEditor editor = new BonusAndClauseEditor();
                    editor.selectedClause = item;
                    editor.BindClauseView();
                    AddClauseView(editor);
                }
                else
                {
                    BonusClauseEditor editor = new BonusClauseEditor();
                    editor.Clause = item;
                    editor.BindClause();
                    AddClauseView(editor);
                }
            }
            foreach (ContractCompetitionBonus bonus in contract.CompetitionBonuses)
            {
                CompetitionBonusView view = new CompetitionBonusView();
                view.Bonus = bonus;
                view.Refresh();
                AddClauseView(view);
            }
        }

        private void AddClauseView(UIElement view)
        {
            ClauseStackPanel.Children.Insert(ClauseStackPanel.Children.IndexOf(NewClauseButton), view);
        }

        /// <summary>
        /// Saves the page through the main window, which commits every open page.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (this.MainWindow != null)
                this.MainWindow.Save();
        }

        /// <summary>
        /// Lets the user pick the player the clause is for.
        /// </summary>
        private void btnChangePlayer_Click(object sender, RoutedEventArgs e)
        {
            Player player = ObjectLinks.Pick<Player>(SearchDialog.SearchScope2.Players, this);
            if (player == null)
                return;
            _selectedPlayerContract = player;
            BasicInfoLabel8.Content = player.ToString();
        }
    }
}
