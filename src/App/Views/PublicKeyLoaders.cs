/*
 * Decodes a Base64 string into bytes; malformed text throws FormatException.
 */
using System;
namespace App.Views
{
    internal sealed class PublicKeyLoader
    {
        internal static byte[] Invoke(string base64) { return Convert.FromBase64String(base64); }
    }
}
