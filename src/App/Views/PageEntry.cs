namespace App.Views
{
    /// <summary>
    /// One attribute entry of a role and duty (RoleAssignment.Attributes, PageListHolder.Items).
    /// </summary>
    internal sealed partial class PageEntry
    {
    }
}
