using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class SponsorEditor
    {
        /// <summary>
        /// Marks or unmarks the sponsor; the finance page applies the marked sponsors.
        /// </summary>
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsReadOnly = RowMark.Toggle(sender, IsReadOnly);
        }
    }
}
