/*
 * The competition button opens the object stored in its tag, and the change button keeps a picked
 * league address and shows what that address resolves to.
 */
using System.Windows;

namespace App.Views
{
    /// <summary>
    /// The award's competition link and change button; Save writes the picked competition.
    /// </summary>
    internal sealed partial class CompetitionPage
    {
        private void clkLbl_Competition_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.OpenTag(sender);
        }

        private void btnChangeCompetition_Click(object sender, RoutedEventArgs e)
        {
            LoadContext picked = ObjectLinks.PickContext(SearchDialog.SearchScope2.Leagues, this);
            if (picked == null)
                return;
            // The address is stored before the lookup, so it is kept even when it resolves to no
            // object.
            this._competitionPointer = picked;
            Norvatec.Framework.GameObjects.BaseObject competition = picked.GetObject<Norvatec.Framework.GameObjects.BaseObject>(GameContext.Instance);
            // With no object found, the button shows the address's own text instead.
            this.CompetitionButton.Content = competition == null ? picked.ToString() : competition.ToString();
            this.CompetitionButton.Tag = competition;
        }
    }
}
