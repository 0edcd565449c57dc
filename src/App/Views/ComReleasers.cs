/*
 * Releases one reference on a COM interface pointer through the interop marshaller.
 */
using System;
namespace App.Views
{
    internal sealed class ComReleaser
    {
        internal static void Invoke(IntPtr pointer) { System.Runtime.InteropServices.Marshal.Release(pointer); }
    }
}
