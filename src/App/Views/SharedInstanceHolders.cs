/*
 * Two small static helpers: one wraps a message in a plain Exception without throwing it, the
 * other returns an assembly's file location.
 */
using System;
namespace App.Views
{
    internal sealed class SharedInstanceHolder48
    {

        internal static Exception Invoke(string message) { return new Exception(message); }
    }

    internal sealed class SharedInstanceHolder26
    {
        internal static string Call(System.Reflection.Assembly assembly) { return assembly.Location; }
    }
}
