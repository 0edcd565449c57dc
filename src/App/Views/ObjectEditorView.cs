using System.Windows;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class ObjectEditorView
    {
        /// <summary>
        /// Marks or unmarks the knowledge row.
        /// </summary>
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _isTeamManager = RowMark.Toggle(sender, _isTeamManager);
        }

        /// <summary>
        /// Lets the user pick the nation the knowledge is of; ApplyChanges writes it.
        /// </summary>
        private void btnChangeObject_Click(object sender, RoutedEventArgs e)
        {
            Nation nation = ObjectLinks.Pick<Nation>(SearchDialog.SearchScope2.Nations, this);
            if (nation == null)
                return;
            _selectedNationId = nation.UniqueId;
            NameTextBox.Text = nation.Name;
            LoadImage(nation.Id);
        }

        /// <summary>
        /// Shows the knowledge level (0 to 20) on the bar.
        /// </summary>
        private void UpdateLevelBar(int level)
        {
            LoadProgress.Minimum = 0;
            LoadProgress.Maximum = 20;
            LoadProgress.Value = System.Math.Max(0, System.Math.Min(20, level));
        }
    }
}
