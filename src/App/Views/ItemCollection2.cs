namespace App.Views
{
    /// <summary>
    /// A list of the game's objects whose addresses are read as contexts.
    /// </summary>
    public class ItemCollection2<T> : ObservableList<T>
    {
        internal LoadContext GetContext(T item)
        {
            return GetAddress(item);
        }
    }
}
