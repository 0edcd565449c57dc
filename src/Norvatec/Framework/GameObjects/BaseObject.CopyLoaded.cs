using System;
using System.Reflection;
using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class BaseObject
    {
        /// <summary>
        /// Takes the address and copies into this object the values of the object loaded there (the
        /// fields of every class of this object that the loaded one also is). The source is the game
        /// context to look in (see <see cref="LoadContext.GetObject{T}"/>). Nothing is copied when no
        /// object is loaded at the address; <see cref="GameObjectManager.WriteObject"/> writes this
        /// object back through its address.
        /// </summary>
        protected void CopyLoaded(LoadContext address, object source)
        {
            object loaded = address == null ? null : address.GetObject<object>(source);
            for (Type type = GetType(); loaded != null && type != null; type = type.BaseType)
            {
                if (!type.IsInstanceOfType(loaded))
                    continue;
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    field.SetValue(this, field.GetValue(loaded));
            }
            Pointer = address;
        }
    }
}
