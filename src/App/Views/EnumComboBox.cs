using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class PlayerTreatmentPanel
    {
        /// <summary>
        /// Marks or unmarks the treatment row.
        /// </summary>
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsEnabled = RowMark.Toggle(sender, IsEnabled);
        }
    }
}
