/*
 * Rebuilds the contribution grid from the page's list: one editor per wage contribution, built
 * with the club, added, then refreshed.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class WageContributionPage
    {
        /// <summary>One editor per contribution of the club, rebuilt from the list.</summary>
        private void RefreshContributions()
        {
            ContributionGrid.Children.Clear();
            // A null list leaves the grid empty, because it is cleared first.
            if (wageContributions == null)
                return;
            foreach (WageContribution contribution in wageContributions)
            {
                ContributionEditor editor = new ContributionEditor(contribution, club);
                ContributionGrid.Children.Add(editor);
                editor.RefreshView();
            }
        }
    }
}
