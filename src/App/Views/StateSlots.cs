using System;
namespace App.Views
{
    internal sealed class StateSlot123
    {
        /// <summary>
        /// All seven methods return only the message text; the exception's type and stack trace are
        /// not carried over.
        /// </summary>
        internal static string Invoke(Exception error) { return error.Message; }

        internal static string Describe(Exception error) { return error.Message; }

        internal static string GetMessage(Exception error) { return error.Message; }

        internal static string Apply(Exception error) { return error.Message; }

        internal static string Call(Exception error) { return error.Message; }

        internal static string Get(Exception error) { return error.Message; }

        internal static string Wrap(Exception error) { return error.Message; }
    }

    internal sealed class StateSlot091
    {
        /// <summary>
        /// The pointer must be a non-null IUnknown; the result is a runtime callable wrapper around
        /// that COM object.
        /// </summary>
        internal static object Invoke(IntPtr pointer) { return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pointer); }
    }
}
