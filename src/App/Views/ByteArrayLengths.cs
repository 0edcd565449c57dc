/*
 * Returns the element count of a byte array; a null array throws NullReferenceException.
 */
using System;
namespace App.Views
{
    internal sealed class ByteArrayLength
    {
        internal static int GetLength(byte[] bytes) { return bytes.Length; }
    }
}
