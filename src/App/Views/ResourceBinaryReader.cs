// Stand-in: the program's table of constants is not part of the source. Every offset reads as the
// plain default (0, 0.0); nothing is decoded.
namespace App.Views
{
    internal sealed class ResourceBinaryReader
    {
        internal static int ReadInt32(int offset)
        {
            return default(int);
        }

        internal static int GetInt(int offset)
        {
            return ReadInt32(offset);
        }

        internal static double ReadDouble(int offset)
        {
            return default(double);
        }
    }
}
