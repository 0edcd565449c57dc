using System.Collections.Generic;

namespace App.Views
{
    internal sealed class KeyValueListFactory
    {
        /// <summary>
        /// A new, empty list on every call.
        /// </summary>
        internal static List<KeyValuePair<byte, string>> Call()
        {
            return new List<KeyValuePair<byte, string>>();
        }
    }

    internal sealed class ObjectArrayFactory
    {
        internal static object[] NewObjectArray(int a0)
        {
            // Elements start null; a negative length throws OverflowException.
            return new object[a0];
        }
    }
}
