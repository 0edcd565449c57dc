/*
 * Both methods return the assembly whose code is running, which is the one that contains this
 * class.
 */
using System;
namespace App.Views
{
    internal sealed class DefaultValueHolder018
    {
        internal static System.Reflection.Assembly GetAssembly() { return System.Reflection.Assembly.GetExecutingAssembly(); }

        internal static System.Reflection.Assembly Invoke() { return System.Reflection.Assembly.GetExecutingAssembly(); }
    }
}
