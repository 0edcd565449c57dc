using System.Windows.Controls;
using System.Windows.Media;

namespace App.Views
{
    internal sealed class GridViewColumnFactory
    {
        internal static GridViewColumn Call()
        {
            return new GridViewColumn();
        }
    }

    internal sealed class BitsPerPixelReader
    {
        internal static int Invoke(ref PixelFormat a0)
        {
            return a0.BitsPerPixel;
        }
    }
}
