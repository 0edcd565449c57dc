/*
 * Returns the text's length; a null text throws NullReferenceException.
 */
using System;
namespace App.Views
{
    internal sealed class KeyLengthProbe
    {

        internal static int Call(string text) { return text.Length; }
    }
}
