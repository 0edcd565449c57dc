/*
 * Loads a kit template picture from the application's packaged resources, shows it in
 * PreviewImage, then repaints three fixed marker colours in it with the kit's three colours.
 * SetKitImage takes the kit number as an argument and, on any exception, falls back to
 * SetPlaceholderImage, which silently ignores failures. Both pass the pixel work to RecolourImage,
 * which edits a byte copy of the bitmap and returns a new frozen Bgra32 bitmap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using KitCol = Norvatec.Framework.GameObjects.KitAndColours;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for ExportKit.xaml
    /// </summary>
    internal sealed partial class KitImageControl2 : UserControl
    {
        public KitImageControl2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The resource name uses the kit object's own Kit value cast to int; any exception,
        /// including a missing resource, is swallowed with no report.
        /// </summary>
        public void SetPlaceholderImage(string player, KitCol Kit)
        {
            try
            {
                BitmapImage NewKit = new BitmapImage();
                NewKit.BeginInit();
                NewKit.UriSource = new Uri(@"pack://application:,,,/img/Kits/" + player + "_" + (int)Kit.Kit + "_av.png", UriKind.Absolute);
                NewKit.EndInit();

                PreviewImage.Source = null;
                PreviewImage.Source = NewKit;

                List<Color> source = new List<Color>();
                List<Color> target = new List<Color>();

                // The source and target lists are matched by index, so the first marker becomes
                // Colour1, the second Colour2 and the third Colour3.
                source.Add(new Color() { A = (byte)255, R = (byte)255, G = (byte)131, B = (byte)0 });
                source.Add(new Color() { A = (byte)255, R = (byte)255, G = (byte)249, B = (byte)0 });
                source.Add(new Color() { A = (byte)255, R = (byte)113, G = (byte)134, B = (byte)255 });

                target.Add(ColorConversions.ToColor(Kit.Colour1));
                target.Add(ColorConversions.ToColor(Kit.Colour2));
                target.Add(ColorConversions.ToColor(Kit.Colour3));

                // A tolerance of 10 matches a channel only when it lies strictly within 9 of the
                // marker value; for a marker red of 255 that is red 246 to 255.
                PreviewImage.Source = RecolourImage(PreviewImage.Source, source, target, 10);

                NewKit = null;
            }
            catch (Exception)
            { }
        }

        public void SetKitImage(string player, int kitType, KitCol Kit)
        {
            try
            {
                BitmapImage NewKit = new BitmapImage();
                NewKit.BeginInit();
                NewKit.UriSource = new Uri(@"pack://application:,,,/img/Kits/" + player + "_" + kitType + "_av.png", UriKind.Absolute);
                NewKit.EndInit();

                PreviewImage.Source = null;
                PreviewImage.Source = NewKit;

                List<Color> source = new List<Color>();
                List<Color> target = new List<Color>();

                source.Add(new Color() { A = (byte)255, R = (byte)255, G = (byte)131, B = (byte)0 });
                source.Add(new Color() { A = (byte)255, R = (byte)255, G = (byte)249, B = (byte)0 });
                source.Add(new Color() { A = (byte)255, R = (byte)113, G = (byte)134, B = (byte)255 });

                target.Add(ColorConversions.ToColor(Kit.Colour1));
                target.Add(ColorConversions.ToColor(Kit.Colour2));
                target.Add(ColorConversions.ToColor(Kit.Colour3));

                PreviewImage.Source = RecolourImage(PreviewImage.Source, source, target, 10);

                NewKit = null;
            }
            catch (Exception)
            {
                // The fallback builds the name from Kit.Kit rather than kitType, so it loads the
                // picture named by the kit object itself.
                SetPlaceholderImage(player, Kit);
            }
        }

        public ImageSource RecolourImage(ImageSource image, List<Color> source, List<Color> target, int rangeColour)
        {
            var sourceBitmap = (BitmapSource)image;
            sourceBitmap.Freeze();

            var width = sourceBitmap.PixelWidth;
            var height = sourceBitmap.PixelHeight;
            var pixelFormat = sourceBitmap.Format;
            var res = width * height * pixelFormat.BitsPerPixel;
            this.sourceBuffer = new byte[res];
            try
            {
                sourceBitmap.CopyPixels(this.sourceBuffer, width * sourceBitmap.Format.BitsPerPixel, 0);
            }
            catch (Exception ex)
            {
                // If copying fails, only the message is written to the console and recolouring
                // continues over the zero-filled buffer.
                Console.WriteLine(ex.Message);
            }

            // Steps four bytes per pixel and reads blue, green and red at offsets 0, 1 and 2,
            // leaving the alpha byte at offset 3 unchanged.
            for (int index = 0; index < res; index += 4)
            {
                var red = this.sourceBuffer[index + 2];
                var green = this.sourceBuffer[index + 1];
                var blue = this.sourceBuffer[index];

                // Markers are tried in list order and the loop breaks on the first hit, so a pixel
                // matching more than one marker takes the earliest one's target.
                for (int i = 0; i < source.Count; i++)
                {
                    Color sourceColour = source[i];
                    Color targetColour = target[i];
                    if (blue > sourceColour.B - rangeColour && blue < sourceColour.B + rangeColour &&
                        green > sourceColour.G - rangeColour && green < sourceColour.G + rangeColour &&
                        red > sourceColour.R - rangeColour && red < sourceColour.R + rangeColour)
                    {
                        this.sourceBuffer[index + 2] = targetColour.R;
                        this.sourceBuffer[index + 1] = targetColour.G;
                        this.sourceBuffer[index] = targetColour.B;
                        break;
                    }
                }
            }

            this.resultBuffer = new byte[res];
            this.sourceBuffer.CopyTo(this.resultBuffer, 0);

            // The result is always built as Bgra32 from the edited buffer, keeping the source's
            // DPI.
            this.oldPatternsBmp = BitmapSource.Create(
                width,
                height,
                sourceBitmap.DpiX,
                sourceBitmap.DpiY,
                PixelFormats.Bgra32,
                null,
                this.sourceBuffer,
                width * sourceBitmap.Format.BitsPerPixel);

            image = this.oldPatternsBmp;
            this.oldPatternsBmp.Freeze();

            sourceBitmap = null;
            this.oldPatternsBmp = null;
            // The fields are reset to null so no pixel data stays on the control between calls.
            this.sourceBuffer = null;
            this.resultBuffer = null;

            image.Freeze();
            return image;
        }

        /// <summary>
        /// These fields are working storage for a single RecolourImage call and are null outside
        /// it.
        /// </summary>
        private byte[] sourceBuffer = null;
        private byte[] resultBuffer = null;
        private BitmapSource oldPatternsBmp = null;
    }
}
