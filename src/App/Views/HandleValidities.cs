/*
 * Reports a handle as valid when it differs from the given invalid value.
 */
using System;
namespace App.Views
{
    internal sealed class HandleValidity
    {
        internal static bool Invoke(IntPtr handle, IntPtr invalid) { return handle != invalid; }
    }
}
