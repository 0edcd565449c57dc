using System.Reflection;

namespace Norvatec.Framework.GameObjects
{
    public static partial class GameObjectManager
    {
        /// <summary>
        /// The property at the end of a dotted field name read from <paramref name="target"/>, and
        /// the object that holds it; both null when a part is missing.
        /// </summary>
        internal static PropertyInfo PropertyAt(object target, string name, out object owner)
        {
            PropertyInfo property = null;
            owner = string.IsNullOrEmpty(name) ? null : Owner(target, name, false, out property);
            return owner == null ? null : property;
        }
    }
}
