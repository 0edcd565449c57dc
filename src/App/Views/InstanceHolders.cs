/*
 * Both methods concatenate first and second, treating a null string as empty.
 */
using System;
namespace App.Views
{
    internal sealed class InstanceHolder092
    {

        internal static string Invoke(string first, string second) { return string.Concat(first, second); }

        internal static string Format(string first, string second) { return string.Concat(first, second); }
    }
}
