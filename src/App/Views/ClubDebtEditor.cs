using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class ClubDebtEditor
    {
        /// <summary>Marked by a click on the row; the finance page applies the marked debts.</summary>
        public bool IsReadOnly;

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsReadOnly = RowMark.Toggle(sender, IsReadOnly);
        }
    }
}
