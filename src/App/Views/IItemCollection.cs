namespace App.Views
{
    using System.Collections.Generic;

    /// <summary>
    /// Items added through AddRange are pending until Commit is called. EventOnItemAdded is raised
    /// once for each item added, so listeners see each item separately.
    /// </summary>
    internal interface IItemCollection
    {
        #region Events
        /// <summary>
        /// Raised when an item has been added to the collection.
        /// </summary>
        event PlayerListWindow.ItemAddedHandler EventOnItemAdded;
        #endregion

        #region Methods
        /// <summary>
        /// Clears the collection.
        /// </summary>
        void Reset();

        /// <summary>
        /// Adds the given items to the collection.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        void AddRange<T>(List<T> items);

        /// <summary>
        /// Commits the pending changes of the collection.
        /// </summary>
        void Commit();
        #endregion
    }
}
