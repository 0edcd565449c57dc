namespace App.Views
{
    internal sealed partial class PageEntry
    {
        /// <summary>True for a key attribute of the role and duty (its tile gets the stronger brushes).</summary>
        internal bool IsKey { get; set; }
    }
}
