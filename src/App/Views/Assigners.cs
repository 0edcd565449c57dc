using System;
using System.Windows.Media.Imaging;

namespace App.Views
{
    internal sealed class BitmapSourceAssigner
    {
        /// <summary>
        /// BitmapImage takes its source while it is being initialized, so call this between
        /// BeginInit and EndInit.
        /// </summary>
        internal static void Invoke(BitmapImage bitmap, Uri source) { bitmap.UriSource = source; }
    }
}
