using System;

namespace App.Views
{
    /// <summary>
    /// Class used to hash a string
    /// </summary>
    internal sealed class StringHasher
    {
        /// <summary>
        /// Hashes the string contained in text
        /// </summary>
        /// <param name="text">String containing the text to hash</param>
        /// <returns>Returns the hash of the string.</returns>
        internal static uint ComputeHash(string text)
        {
            // Null hashes to 0, while an empty string keeps the offset basis.
            uint hash = 0;
            if (text != null)
            {
                // These are the 32-bit FNV-1a constants. Each UTF-16 char is mixed as a whole, not
                // byte by byte, and the product wraps modulo 2^32.
                hash = 2166136261;
                int i = 0;
                while (i < text.Length)
                {
                    hash = ((uint)text[i] ^ hash) * 16777619;
                    i++;
                }
            }
            return hash;
        }
    }
}
