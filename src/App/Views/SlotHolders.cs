/*
 * Gives the first index of the character in text, or -1.
 */
using System;
namespace App.Views
{
    internal sealed class SlotHolder02
    {
        internal static int Call(string text, char value) { return text.IndexOf(value); }
    }
}
