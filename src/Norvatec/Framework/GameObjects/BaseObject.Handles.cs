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
        public App.Views.LoadContext c48db5a7083b781b2026a905364de377b
        {
            get { return this.Pointer; }
        }

        /// <summary>
        /// The property that a dotted path names from this object (e.g. <c>Attributes.Finishing</c>),
        /// with the object that holds it in <paramref name="owner"/>; null when the path names none.
        /// </summary>
        public PropertyInfo ccdeb0297966ad5bfd43896bb7e57d914(string path, out object owner)
        {
            return GameObjectManager.PropertyAt(this, path, out owner);
        }
    }
}
