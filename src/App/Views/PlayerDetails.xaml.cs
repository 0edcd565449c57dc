using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /* Shows a kit image with sampled face colours swapped for the kit's own colours. */
    internal sealed partial class KitImageControl : UserControl
    {
        /*
         * Each pixel is compared with the face sample colours; when all three channels are within the tolerance,
         * the pixel takes the kit colour at the same position in the second list.
         */
        private byte[] pixels;
        private byte[] outputpixels;
        private BitmapSource source;

        public KitImageControl()
        {
            InitializeComponent();
        }

        public void ApplyKit(string photoUrl, KitAndColours kit)
        {
            // Any failure is swallowed. If recolouring throws, the control keeps showing the
            // unrecoloured kit set just above.
            try
            {
                // Load the kit image.
                var bmpImage = new BitmapImage();
                bmpImage.BeginInit();
                bmpImage.UriSource = new Uri("KIT_PATH_PREFIX" + photoUrl + "KIT_PATH_SEPARATOR" + kit.Kit + "KIT_PATH_SUFFIX", UriKind.Relative);
                bmpImage.EndInit();

                ImageView.Source = null;
                ImageView.Source = bmpImage;

                List<Color> leftFaceColor = new List<Color>();
                List<Color> rightFaceColor = new List<Color>();

                // Face sample colours.
                leftFaceColor.Add(System.Windows.Media.Color.FromArgb(255, 211, 168, 144));
                leftFaceColor.Add(System.Windows.Media.Color.FromArgb(255, 185, 138, 111));
                leftFaceColor.Add(System.Windows.Media.Color.FromArgb(255, 104, 73, 61));

                // Kit colours replacing them.
                rightFaceColor.Add(ColorConversions.ToColor(kit.Foreground));
                rightFaceColor.Add(ColorConversions.ToColor(kit.Background));
                rightFaceColor.Add(ColorConversions.ToColor(kit.Trim));

                ImageView.Source = RecolorImage(ImageView.Source, leftFaceColor, rightFaceColor, 20);
                bmpImage = null;
            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Create a new image, swapping pixels close to each face sample colour for the matching kit colour.
        /// </summary>
        public System.Windows.Media.ImageSource RecolorImage(System.Windows.Media.ImageSource image, List<Color> leftFaceColour, List<Color> rightFaceColour, int tolerance)
        {
            System.Windows.Media.Imaging.BitmapSource src = (System.Windows.Media.Imaging.BitmapSource)image;
            src.Freeze();

            // Calculate size of the pixel buffer
            int stride = src.PixelWidth * src.PixelHeight;
            
            stride *= src.Format.BitsPerPixel;

            pixels = new byte[stride];

            // Copy image to byte array.
            try
            {
                // Copy the bitmap image to the byte array.
                src.CopyPixels(pixels, src.PixelWidth * src.Format.BitsPerPixel, 0);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }

            // Compare face sample colours.
            for (int i = 0; i < pixels.Length; i += 4)
            {
                // Pixels are read as four bytes in blue, green, red, alpha order, matching the
                // Bgra32 format used to rebuild the image. Alpha at i + 3 is never changed.
                byte blue = pixels[i];
                byte green = pixels[i + 1];
                byte red = pixels[i + 2];

                // The first matching sample wins and the break skips the rest, so sample order
                // matters. Each right-hand list needs at least as many entries as the left.
                for (int j = 0; j < leftFaceColour.Count; j++)
                {
                    // Strict comparison on every channel: with tolerance 20, a difference of 19
                    // matches and 20 does not. For example, pixel 200,160,150 matches the first
                    // sample (differences 11, 8, 6).
                    if (Math.Abs(leftFaceColour[j].R - red) < tolerance &&
                        Math.Abs(leftFaceColour[j].G - green) < tolerance &&
                        Math.Abs(leftFaceColour[j].B - blue) < tolerance)
                    {
                        pixels[i] = rightFaceColour[j].B;
                        pixels[i + 1] = rightFaceColour[j].G;
                        pixels[i + 2] = rightFaceColour[j].R;

                        break;
                    }
                }

            }

            outputpixels = new byte[stride];

            // Copy our face-recoloured image to the byte array.
            pixels.CopyTo(outputpixels, 0);

            source = BitmapSource.Create(src.PixelWidth, src.PixelHeight, src.DpiX, src.DpiY, PixelFormats.Bgra32, null, pixels, src.PixelWidth * src.Format.BitsPerPixel);

            image = source;
            source.Freeze();

            // Release references to the images and buffers.
            src = null;
            source = null;

            pixels = null;
            outputpixels = null;

            image.Freeze();

            return image;
        }
    }
}
