namespace App.Views
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A list of the game's objects that is searched by condition.
    /// </summary>
    public class EntityHandle<T> : IndexedCollection<T>
    {
        /// <summary>
        /// All objects that match the condition.
        /// </summary>
        public List<T> GetDataSet(Predicate<T> match)
        {
            return FindAll(match);
        }
    }
}
