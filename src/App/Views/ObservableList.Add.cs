namespace App.Views
{
    public partial class ObservableList<T>
    {
        /// <summary>
        /// Adds the object and returns its address in the game (null when it is not a game object).
        /// An object loaded from the game is the template of a new one: the game gets a new record
        /// with its fields, and the new object is the one added.
        /// </summary>
        public new LoadContext Add(T item)
        {
            GameContext game = Norvatec.Framework.GameObjects.Context.CurrentGame;
            T added = game != null && game.AddressOf(item) != null ? (T)Norvatec.Framework.GameObjects.GameObjectManager.CreateObject(item) : item;
            base.Add(added);
            return GetAddress(added);
        }

        /// <summary>Adds the object; one the list already holds is added again only when duplicates are allowed.</summary>
        public void Add(T item, bool allowDuplicate)
        {
            if (allowDuplicate || !Contains(item))
                base.Add(item);
        }
    }
}
