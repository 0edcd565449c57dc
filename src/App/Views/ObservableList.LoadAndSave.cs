namespace App.Views
{
    using Norvatec.Framework.GameObjects;

    public partial class ObservableList<T>
    {
        /// <summary>Reads the object's fields again from the game; does nothing for null.</summary>
        internal void Load(T item)
        {
            if (item != null)
                GameObjectManager.ReadObject(item);
        }

        /// <summary>Writes the object's changed fields into the game; returns the number written.</summary>
        internal int Save(T item)
        {
            return GameObjectManager.WriteObject(item);
        }
    }
}
