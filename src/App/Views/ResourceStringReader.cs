// Stand-in: the program's string table is not part of the source. Every offset reads as the plain
// placeholder "s" + offset; nothing is decoded.
namespace App.Views
{
    internal sealed class ResourceStringReader
    {
        internal static string ReadString(int offset)
        {
            return "s" + offset;
        }
    }
}
