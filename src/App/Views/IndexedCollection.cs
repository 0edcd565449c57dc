namespace App.Views
{
    using System.Collections.Generic;

    /// <summary>
    /// A list of the game's objects, read by index. Base of EntityHandle and ObservableList, so a
    /// list of either kind can be read as an IndexedCollection.
    /// </summary>
    public class IndexedCollection<T> : List<T>
    {
    }
}
