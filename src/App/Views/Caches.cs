/*
 * Static slots for a shared brush and a thumbnail image, and a helper that subscribes a handler to
 * an element's MouseLeave event.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace App.Views
{
    internal sealed class BrushCache
    {
        internal static SolidColorBrush Value;
    }

    internal sealed class MouseLeaveBinder
    {
        internal static void Attach(UIElement element, MouseEventHandler handler) { element.MouseLeave += handler; }

    }

    internal sealed class ImageCache
    {
        internal static BitmapImage Thumbnail;
    }
}
