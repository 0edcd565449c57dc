namespace App.Views
{
    /// <summary>
    /// One attribute entry of a role and duty (RoleAssignment.Attributes, PageListHolder.Items).
    /// No file reads a member of it yet.
    /// </summary>
    internal sealed class PageEntry
    {
    }
}
