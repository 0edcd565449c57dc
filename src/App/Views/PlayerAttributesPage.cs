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
        /// Readies the page for the position being scouted: the goalkeeping attributes
        /// (GoalkeeperDetailsGroup) show only for a goalkeeper; GoalkeeperGroup holds the technical
        /// attributes, which every position edits.
        /// </summary>
        private void InitPageScouting()
        {
            GoalkeeperDetailsGroup.Visibility = PlayerPosition == EnumPlayerGeneralPositions.Goalkeeper ? Visibility.Visible : Visibility.Collapsed;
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
