/*
 * Joins three strings in order; a null part adds nothing.
 */
using System;
namespace App.Views
{
    internal sealed class StaticHolder0802
    {
        internal static string FormatString(string first, string second, string third) { return string.Concat(first, second, third); }
    }
}
