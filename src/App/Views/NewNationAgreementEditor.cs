using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class AgreementView
    {
        /// <summary>
        /// Marks or unmarks the agreement row.
        /// </summary>
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsCompact = RowMark.Toggle(sender, IsCompact);
        }
    }
}
