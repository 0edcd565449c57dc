/*
 * Both methods return the assembly's AssemblyName through Assembly.GetName and differ only in
 * their names.
 */
using System;
namespace App.Views
{
    internal sealed class Slot128
    {
        internal static System.Reflection.AssemblyName GetName(System.Reflection.Assembly assembly) { return assembly.GetName(); }

        internal static System.Reflection.AssemblyName Call(System.Reflection.Assembly assembly) { return assembly.GetName(); }
    }
}
