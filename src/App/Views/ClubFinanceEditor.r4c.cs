namespace App.Views
{
    using System.Collections.Generic;
    using System.Linq;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class ClubFinanceEditor
    {
        /// <summary>
        /// The sponsors the page lists and edits: the active ones (the other candidate would be every
        /// sponsor of the club).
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
