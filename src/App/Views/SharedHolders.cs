/*
 * Releases a COM object's runtime wrapper reference through Marshal.ReleaseComObject.
 */
using System;
namespace App.Views
{
    internal sealed class SharedHolder04
    {
        internal static void Invoke(object comObject) { System.Runtime.InteropServices.Marshal.ReleaseComObject(comObject); }
    }
}
