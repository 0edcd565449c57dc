namespace App.Views
{
    public partial class ObservableList<T>
    {
        /// <summary>Adds the object and returns its address in the game (null when it is not a game object).</summary>
        public new LoadContext Add(T item)
        {
            base.Add(item);
            return GetAddress(item);
        }

        /// <summary>Adds the object; one the list already holds is added again only when duplicates are allowed.</summary>
        public void Add(T item, bool allowDuplicate)
        {
            if (allowDuplicate || !Contains(item))
                base.Add(item);
        }
    }
}
