using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The handlers the markup names and the page set-up Load calls.
    /// </summary>
    internal sealed partial class PlayerAttributesPage
    {
        /// <summary>
        /// Readies the page for the position being scouted: the goalkeeping groups show only for a
        /// goalkeeper.
        /// </summary>
        private void InitPageScouting()
        {
            Visibility goalkeeping = PlayerPosition == EnumPlayerGeneralPositions.Goalkeeper ? Visibility.Visible : Visibility.Collapsed;
            GoalkeeperGroup.Visibility = goalkeeping;
            GoalkeeperDetailsGroup.Visibility = goalkeeping;
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            AttributeBoxes.Export(MainGrid);
        }

        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            AttributeBoxes.Import(MainGrid);
        }
    }
}
