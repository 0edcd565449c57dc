/*
 * Helpers that read an exception's message, under two names with the same result, and turn a COM
 * IUnknown pointer into a managed object through Marshal.GetObjectForIUnknown.
 */
using System;
namespace App.Views
{
    internal sealed class StateSlot123
    {

        internal static string Describe(Exception error) { return error.Message; }

        internal static string Call(Exception error) { return error.Message; }
    }

    internal sealed class StateSlot091
    {
        internal static object Invoke(IntPtr pointer) { return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pointer); }
    }
}
