/*
 * Keeps one Type in a static field, shared across the assembly.
 */
using System;
namespace App.Views
{
    internal sealed class TypeHolder
    {
        internal static Type Current;
    }
}
