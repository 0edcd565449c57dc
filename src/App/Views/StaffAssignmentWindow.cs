using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class StaffAssignmentWindow
    {
        /// <summary>
        /// Compares the picked staff member with the loaded one, when one is picked.
        /// </summary>
        private void RefreshComparison()
        {
            if (this.assignmentState == null || this.assignmentState.PrimaryStaff == null || this.assignmentState.SelectedStaff == null)
                return;
            CompareStaff();
        }

        /// <summary>
        /// Lets the user pick the staff member to compare with.
        /// </summary>
        private void btnChangeStaffB_Click(object sender, RoutedEventArgs e)
        {
            Staff staff = ObjectLinks.Pick<Staff>(SearchDialog.SearchScope2.Staff, this);
            if (staff == null)
                return;
            this.assignmentState.SelectedStaff = staff;
            LoadSelectedStaff();
            RefreshComparison();
        }
    }
}
