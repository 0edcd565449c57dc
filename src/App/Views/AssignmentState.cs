using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>How two staff members are compared for an assignment.</summary>
    internal enum AssignmentMode
    {
        None
    }

    /// <summary>
    /// The staff assignment being looked at: the staff member it is for, the one selected to
    /// compare with, and how they are compared.
    /// </summary>
    internal sealed class AssignmentState
    {
        public Staff PrimaryStaff { get; set; }

        public Staff SelectedStaff { get; set; }

        public int Kind { get; set; }

        public AssignmentMode Mode { get; set; }
    }
}
