/*
 * Creates an object array of the given length; a negative length throws OverflowException.
 */
using System.Collections.Generic;

namespace App.Views
{

    internal sealed class ObjectArrayFactory
    {
        internal static object[] NewObjectArray(int a0)
        {
            return new object[a0];
        }
    }
}
