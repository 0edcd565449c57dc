using System;

namespace App.Views
{
    internal sealed class StringCheck
    {
        internal static bool IsEmpty(string value) { return string.IsNullOrEmpty(value); }
    }

    internal sealed class StringEmptyCheck
    {
        internal static bool Call(string value) { return string.IsNullOrEmpty(value); }
    }

    internal sealed class TypeRelationCheck
    {
        /// <summary>
        /// False when both arguments are the same type; IsSubclassOf does not count a type as its
        /// own subclass.
        /// </summary>
        internal static bool Invoke(Type type, Type baseType) { return type.IsSubclassOf(baseType); }
    }
}
