using System.Windows;
using System.Windows.Media;

namespace App.Views
{
    internal sealed class BoolArrayFactory
    {
        /// <summary>
        /// All elements start false.
        /// </summary>
        internal static bool[] CreateArray(int length) { return new bool[length]; }
    }

    internal sealed class BrushFactory
    {
        /// <summary>
        /// A new brush on every call. It is not frozen, so it can still be changed.
        /// </summary>
        internal static SolidColorBrush Create(Color color) { return new SolidColorBrush(color); }

        internal static SolidColorBrush Invoke(Color color) { return new SolidColorBrush(color); }
    }

    internal sealed class ByteArrayFactory
    {
        /// <summary>
        /// Zero-filled.
        /// </summary>
        internal static byte[] NewByteArray(int length) { return new byte[length]; }
    }

    internal sealed class CharArrayFactory
    {
        /// <summary>
        /// Every element starts as the null character.
        /// </summary>
        internal static char[] CreateCharArray(int length) { return new char[length]; }
    }

    internal sealed class DictionaryFactory
    {
        internal static ResourceDictionary Create() { return new ResourceDictionary(); }
    }
}
