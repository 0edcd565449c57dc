using System.Windows;

namespace App.Views
{
    /// <summary>
    /// Sorting settings a grid column carries: the property its rows are sorted by, and whether
    /// its header shows the sort direction glyph.
    /// </summary>
    internal static class GridViewSort
    {
        internal static readonly DependencyProperty PropertyNameProperty =
            DependencyProperty.RegisterAttached("PropertyName", typeof(string), typeof(GridViewSort), new PropertyMetadata(null));

        internal static readonly DependencyProperty ShowSortGlyphProperty =
            DependencyProperty.RegisterAttached("ShowSortGlyph", typeof(bool), typeof(GridViewSort), new PropertyMetadata(false));
    }
}
