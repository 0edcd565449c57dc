using System;
namespace App.Views
{
    internal sealed class KeyLengthProbe
    {
        /// <summary>
        /// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        /// adds 2.
        /// </summary>
        internal static int Invoke(string text) { return text.Length; }

        internal static int Call(string text) { return text.Length; }

        internal static int GetLength(string text) { return text.Length; }
    }
}
