namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// Base of every game object: its id in the game's tables and its unique identifier.
    /// </summary>
    public partial class BaseObject
    {
        /// <summary>Id in the game's tables; -1 while the object has not been loaded.</summary>
        public int Id { get; set; } = -1;

        public int ID
        {
            get { return this.Id; }
        }

        public ObjectUid Uid { get; set; }

        /// <summary>The object's address in the running game; set when it is read from the game.</summary>
        public App.Views.LoadContext Pointer { get; set; }

        /// <summary>The object's address (the same as <see cref="Pointer"/>).</summary>
        public App.Views.LoadContext Context
        {
            get { return this.Pointer; }
            set { this.Pointer = value; }
        }

        /// <summary>The object's address, which tells it apart from every other object of the game.</summary>
        public App.Views.LoadContext UniqueId
        {
            get { return this.Pointer; }
        }

        /// <summary>True once the object has been loaded from the game (it carries an id).</summary>
        public virtual bool IsActive()
        {
            return this.Id >= 0;
        }

        /// <summary>Same check as <see cref="IsActive"/> (name kept for its callers).</summary>
        public bool IsLoaded()
        {
            return this.IsActive();
        }
    }
}
