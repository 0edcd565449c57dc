/*
 * Looks a type up by its name; an unknown name returns null.
 */
using System;
namespace App.Views
{
    internal sealed class ModuleLookup
    {

        internal static Type Invoke(string typeName) { return Type.GetType(typeName); }
    }
}
