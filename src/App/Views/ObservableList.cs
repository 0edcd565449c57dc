namespace App.Views
{
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// A list of the game's objects that also gives each object's address in the game.
    /// </summary>
    public partial class ObservableList<T> : EntityHandle<T>
    {
        /// <summary>
        /// The address of the object in the game (its Pointer); null when it is not a game object.
        /// </summary>
        internal LoadContext GetAddress(T item)
        {
            BaseObject gameObject = (object)item as BaseObject;
            return gameObject == null ? null : gameObject.Pointer;
        }
    }
}
