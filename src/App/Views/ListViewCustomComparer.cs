using System.Collections;
using System.Collections.Generic;

namespace App.Views
{
    /// <summary>The direction a list view column is sorted in.</summary>
    public enum SortingType
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// Sorts the rows of a list view by several columns: a derived comparer compares two rows
    /// column by column, in the order of <see cref="sortColumns"/>.
    /// </summary>
    internal abstract class ListViewCustomComparer : IComparer
    {
        /// <summary>The columns sorted by, in sort order, each with its direction.</summary>
        protected internal readonly Dictionary<string, SortingType> sortColumns = new Dictionary<string, SortingType>();

        public abstract int Compare(object x, object y);
    }
}
