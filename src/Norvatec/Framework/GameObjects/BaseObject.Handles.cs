using System.Reflection;

namespace Norvatec.Framework.GameObjects
{
    public partial class BaseObject
    {
        /// <summary>The game the object was loaded from (the game currently loaded).</summary>
        public App.Views.GameContext GameContext
        {
            get { return Norvatec.Framework.GameObjects.Context.CurrentGame; }
        }

        /// <summary>The object's address (the same as <see cref="Pointer"/>).</summary>
        public App.Views.LoadContext Handle
        {
            get { return this.Pointer; }
        }

        /// <summary>The object's address (the same as <see cref="Pointer"/>).</summary>
        public App.Views.LoadContext baseObject
        {
            get { return this.Pointer; }
        }

        /// <summary>The object's address (the same as <see cref="Pointer"/>).</summary>
        public App.Views.LoadContext ObjectAddress
        {
            get { return this.Pointer; }
        }

        /// <summary>
        /// The property that a dotted path names from this object (e.g. <c>Attributes.Finishing</c>),
        /// with the object that holds it in <paramref name="owner"/>; null when the path names none.
        /// </summary>
        public PropertyInfo PropertyAtPath(string path, out object owner)
        {
            return GameObjectManager.PropertyAt(this, path, out owner);
        }
    }
}
