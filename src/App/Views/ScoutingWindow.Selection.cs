using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class ScoutingWindow
    {
        /// <summary>
        /// A new condition makes the shown ratings stale: they are cleared and the best formations
        /// are to be worked out again.
        /// </summary>
        private void cmbCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ratingPanel.Children.Clear();
            _bFormationsRecalcnEnabled = true;
        }

        /// <summary>
        /// Takes the chosen formation and lists how many places of each position it has.
        /// </summary>
        private void cmbTactics_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _selectedFormation = tacticsComboBox.SelectedItem as Formation;
            positionPanel.Children.Clear();
            if (_selectedFormation == null)
                return;
            foreach (EnumPlayerPositions position in System.Enum.GetValues(typeof(EnumPlayerPositions)))
            {
                int count = CountPositionInFormation(_selectedFormation, position);
                if (count > 0)
                    positionPanel.Children.Add(new Label { Content = ResourceText.Translate(position.ToString(), position.ToString()) + " " + count });
            }
        }
    }
}
