namespace App.Views
{
    using System.Collections.Generic;
    using System.Linq;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class ClubFinanceEditor
    {
        /// <summary>
        /// Shows the finances of the club at the address: its balance, income and expenditure, and
        /// an editor for each listed sponsor and each debt.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            SelectedClub = ptr.GetObject<Club>(GameContext.Instance);
            if (SelectedClub.Finances == null)
                SelectedClub.Finances = new Finances();
            Value1TextBox.DataContext = SelectedClub.Finances;
            Value1TextBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, new System.Windows.Data.Binding("Balance"));
            Value2TextBox.DataContext = SelectedClub.Finances;
            Value2TextBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, new System.Windows.Data.Binding("Total_Income"));
            Value4TextBox.DataContext = SelectedClub.Finances;
            Value4TextBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, new System.Windows.Data.Binding("Total_Expenditure"));
            PopulateSponsorValuesSelector();
            PopulateSponsorsCombobox();
            PopulateDebtsCombobox();
        }

        /// <summary>
        /// The finance boxes go into the club (written by the main window); the marked sponsors and
        /// debts are written by ApplySponsors and ApplyDebts.
        /// </summary>
        public override string Save()
        {
            ApplyChanges(SelectedClub.Finances);
            if (SponsorsGrid.Children.Count > 0)
                ApplySponsors();
            if (DebtsGrid.Children.Count > 0)
                ApplyDebts();
            return string.Empty;
        }

        /// <summary>
        /// The sponsors the page lists and edits: the active ones.
        /// </summary>
        private bool IsListedSponsor(Sponsor sponsor)
        {
            return sponsor != null && sponsor.Active;
        }

        /// <summary>A club with at least one sponsor the page lists.</summary>
        private bool HasListedSponsor(Club club)
        {
            return club != null && club.Sponsors != null && club.Sponsors.Any(IsListedSponsor);
        }

        /// <summary>
        /// Rebuilds the debt editors of the selected club, as PopulateGrowthValues does for the sponsors.
        /// </summary>
        private void PopulateGrowth2Values()
        {
            DebtsGrid.Children.Clear();
            if (SelectedClub == null || SelectedClub.Debts == null)
            {
                return;
            }
            foreach (ClubDebt debt in SelectedClub.Debts)
            {
                ClubDebtEditor editor = new ClubDebtEditor();
                editor.TargetDebt = debt;
                DebtsGrid.Children.Add(editor);
                editor.LoadData();
            }
        }
    }
}
