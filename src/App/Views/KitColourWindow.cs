/*
 * Lets the user preview and recolour the kits of a nation's national side in a WPF page. Load
 * finds the club, fills the kit-type combo box and the sorted kit list, and sets the custom-kits
 * labels. The colour and style buttons change window fields and call RedrawItems. RedrawItems
 * reloads template images from the kits folder each time, then passes them through
 * ApplyColourPalette, which swaps template colours for the chosen ones pixel by pixel. Nearly
 * every number and string, including the switch bases, thresholds, visibilities and file-name
 * pieces, is read at run time from the resource readers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class KitColourWindow : EditorControlBase
    {
        /// <summary>
        /// National side whose kits are listed. Load sets it; CheckButtons and the custom-kits
        /// toggle read its CustomKitsKey option.
        /// </summary>
        private AbstractClub club;
        /// <summary>
        /// Chooses the branch in RedrawItems. The branch is picked by subtracting a stored base, so
        /// the case labels are offsets from that base, not raw enum values.
        /// </summary>
        private KitTypes kitType;
        /// <summary>
        /// Current style variant, shown in styleLabel and used in template file names. The next and
        /// previous handlers keep it between a stored minimum and a per-kind maximum.
        /// </summary>
        private byte style;
        /// <summary>
        /// The five chosen colours live only in these fields. Each colour button updates one of
        /// them and its button brush, then RedrawItems paints them onto freshly loaded templates.
        /// </summary>
        private Color backgroundColour;
        private Color foregroundColour;
        private Color outlineColour;
        private Color numberColour;
        private Color numberOutlineColour;

        /// <summary>
        /// The national side's kits sorted by Kit. It is null when the club has no kits to show.
        /// </summary>
        private List<KitAndColours> kits;
        /// <summary>
        /// The colour and style handlers check this for null, so they do nothing until a kit is
        /// selected.
        /// </summary>
        private KitAndColours selectedKit;
        /// <summary>
        /// Scratch buffer shared by both recolour methods. Each call assigns it at the start and
        /// sets it to null before returning, so it holds nothing between calls.
        /// </summary>
        private byte[] pixels;
        private byte[] pixelsCopy;
        /// <summary>
        /// Holds the bitmap built by a recolour call only until that call returns.
        /// </summary>
        private BitmapSource recolouredBitmap;

        public KitColourWindow()
        {
            // Builds the XAML-declared controls; the named controls used below exist only after
            // this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Read from the stored integer table on every access rather than cached.
        /// </summary>
        internal override int TrackId { get { return ResourceBinaryReader.ReadInt32(28880); } }

        public override void Load(LoadContext context)
        {
            // Any exception during loading is logged by its message only, so the page keeps
            // whatever state it reached before the failure.
            try
            {
                // The page shows the kits of the nation's national side.
                club = context.GetObject<Nation>(((MainWindow)Window.GetWindow(this)).GameContext).NationalSide;
                // LoadComboBox clears the items before adding them, so calling Load again does not
                // duplicate entries.
                LoadComboBox();

                bool hasKits;
                // The cast to object forces a plain reference null check that ignores any
                // overloaded != operator. When Kits is null, a stored flag decides hasKits instead
                // of the count.
                if ((object)club.Kits != null)
                    hasKits = club.Kits.Count > ResourceBinaryReader.ReadInt32(28884);
                else
                    hasKits = ResourceBinaryReader.ReadInt32(28888) != 0;

                if (hasKits)
                {
                    // OrderBy is a stable sort on Kit, and ToList takes a snapshot. Adding or
                    // removing kits in club.Kits later does not change this list's membership.
                    kits = club.Kits.OrderBy(kit => kit.Kit).ToList();
                    affiliatedClubsList.ItemsSource = kits;
                    // Setting SelectedIndex can raise SelectionChanged, which may already run
                    // SelectKit through the handler. The explicit call below applies the selection
                    // even when the index did not change.
                    affiliatedClubsList.SelectedIndex = ResourceBinaryReader.ReadInt32(28892);
                    SelectKit(affiliatedClubsList.SelectedIndex);
                }
                else
                {
                    // All three are cleared together, so every handler guarded by selectedKit does
                    // nothing on a club without kits.
                    affiliatedClubsList.ItemsSource = null;
                    kits = null;
                    selectedKit = null;
                }

                // Runs after either branch so the custom-kits labels match the club's current
                // option.
                CheckButtons();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.Message);
            }
        }

        /// <summary>
        /// Sets the folder button's visibility and chooses the label and button texts for the
        /// custom-kits option. The toggle handler calls it again after each change.
        /// </summary>
        private void CheckButtons()
        {
            changeFolderButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(28896);

            // The label shows the option key text itself.
            customKitsLabel.Content = LanguageSettings.CustomKitsKey;

            // The option value is compared with a stored value. A match picks the first pair of
            // localized texts; any other value picks the second pair.
            if ((int)((AbstractClub)club).GetOption(LanguageSettings.CustomKitsKey) == ResourceBinaryReader.ReadInt32(28900))
            {
                removeAddLabel.Content = ResourceText.GetText(ResourceStringReader.ReadString(105062), ResourceStringReader.ReadString(105179));
                removeAddButton.Content = ResourceText.GetText(ResourceStringReader.ReadString(105212), ResourceStringReader.ReadString(105313));
            }
            else
            {
                removeAddLabel.Content = ResourceText.GetText(ResourceStringReader.ReadString(105332), ResourceStringReader.ReadString(105453));
                removeAddButton.Content = ResourceText.GetText(ResourceStringReader.ReadString(105490), ResourceStringReader.ReadString(105593));
            }
        }

        private void LoadComboBox()
        {
            // Cleared first so each call leaves exactly the five entries added below.
            itemTypeComboBox.Items.Clear();

            // Each entry pairs a stored kit type with display text. ResourceText.GetText is given
            // a key built from a stored prefix, a kit type's name and a stored suffix, plus that
            // kit type's ToString text.
            itemTypeComboBox.Items.Add(new KeyValuePair<KitTypes, string>((KitTypes)ResourceBinaryReader.ReadInt32(28916), ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(105608), (KitTypes)ResourceBinaryReader.ReadInt32(28920), ResourceStringReader.ReadString(9480)), ((KitTypes)ResourceBinaryReader.ReadInt32(28924)).ToString())));
            itemTypeComboBox.Items.Add(new KeyValuePair<KitTypes, string>((KitTypes)ResourceBinaryReader.ReadInt32(28928), ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(105608), (KitTypes)ResourceBinaryReader.ReadInt32(28932), ResourceStringReader.ReadString(9480)), ((KitTypes)ResourceBinaryReader.ReadInt32(28936)).ToString())));
            itemTypeComboBox.Items.Add(new KeyValuePair<KitTypes, string>((KitTypes)ResourceBinaryReader.ReadInt32(28940), ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(105608), (KitTypes)ResourceBinaryReader.ReadInt32(28944), ResourceStringReader.ReadString(9480)), ((KitTypes)ResourceBinaryReader.ReadInt32(28948)).ToString())));
            itemTypeComboBox.Items.Add(new KeyValuePair<KitTypes, string>((KitTypes)ResourceBinaryReader.ReadInt32(28952), ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(105608), (KitTypes)ResourceBinaryReader.ReadInt32(28956), ResourceStringReader.ReadString(9480)), ((KitTypes)ResourceBinaryReader.ReadInt32(28960)).ToString())));
            itemTypeComboBox.Items.Add(new KeyValuePair<KitTypes, string>((KitTypes)ResourceBinaryReader.ReadInt32(28964), ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(105608), (KitTypes)ResourceBinaryReader.ReadInt32(28968), ResourceStringReader.ReadString(9480)), ((KitTypes)ResourceBinaryReader.ReadInt32(28972)).ToString())));

            // Both paths are property names read from resource and resolved against each
            // KeyValuePair item, one for the shown text and one for SelectedValue.
            itemTypeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            itemTypeComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }

        private void listAffClubs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The equality test gives 1 or 0, and SelectKit runs only when that result equals a
            // stored flag.
            if ((affiliatedClubsList.SelectedIndex == ResourceBinaryReader.ReadInt32(28976) ? 1 : 0) == ResourceBinaryReader.ReadInt32(28980))
            {
                SelectKit(affiliatedClubsList.SelectedIndex);
            }
        }

        /// <summary>
        /// Rebuilds the preview for the current kitType, style and colours. It sets baseline
        /// visibilities, picks a branch, loads template images and recolours them. Exceptions are
        /// reported through the Drawing error category and are not rethrown.
        /// </summary>
        private void RedrawItems()
        {
            try
            {
                if (selectedKit != null)
                {
                    // Local copy of style used both for the threshold test and as the number in
                    // file names.
                    byte num = style;

                    // Baseline visibility for every control. Each case below runs after this
                    // block, so its own assignments override these values.
                    styleGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29008);
                    previewImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29012);
                    colourLabel.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29016);
                    backgroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29020);
                    foregroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29024);
                    outlineButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29028);
                    numberButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29032);
                    numberOutlineButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29036);

                    // Read on every redraw, so a changed kits folder takes effect at the next
                    // redraw.
                    string folder = LanguageSettings.KitsFolder;

                    List<Color> list = new List<Color>();
                    List<Color> list2 = new List<Color>();
                    // Cases are offsets from a stored base. A kit type matching no case keeps only
                    // the baseline visibilities and leaves the images untouched.
                    switch ((int)kitType - ResourceBinaryReader.ReadInt32(29040))
                    {
                        case 0:
                            {
                                string value = string.Empty;
                                string value2 = string.Empty;
                                string value3 = string.Empty;

                                // Styles above a stored threshold use numbered front and back
                                // files. Lower styles fall back to one fixed default file each.
                                if (num > ResourceBinaryReader.ReadInt32(29044))
                                {
                                    object[] frontParts = new object[ResourceBinaryReader.ReadInt32(29048)];
                                    frontParts[ResourceBinaryReader.ReadInt32(29052)] = folder;
                                    frontParts[ResourceBinaryReader.ReadInt32(29056)] = ResourceStringReader.ReadString(105673);
                                    frontParts[ResourceBinaryReader.ReadInt32(29060)] = num;
                                    frontParts[ResourceBinaryReader.ReadInt32(29064)] = ResourceStringReader.ReadString(27853);
                                    // The four pieces go into array slots whose indices are read
                                    // from resource, and string.Concat joins them. The byte style
                                    // becomes its decimal text, so style 12 contributes "12".
                                    value = string.Concat(frontParts);

                                    object[] backParts = new object[ResourceBinaryReader.ReadInt32(29068)];
                                    backParts[ResourceBinaryReader.ReadInt32(29072)] = folder;
                                    backParts[ResourceBinaryReader.ReadInt32(29076)] = ResourceStringReader.ReadString(105728);
                                    backParts[ResourceBinaryReader.ReadInt32(29080)] = num;
                                    backParts[ResourceBinaryReader.ReadInt32(29084)] = ResourceStringReader.ReadString(27853);
                                    value2 = string.Concat(backParts);
                                }
                                else
                                {
                                    value = string.Concat(folder, ResourceStringReader.ReadString(105781));
                                    value2 = string.Concat(folder, ResourceStringReader.ReadString(105846));
                                }

                                // The sleeve template has no style variants and is always the same
                                // file.
                                value3 = string.Concat(folder, ResourceStringReader.ReadString(105909));

                                // Reloading from disk on every redraw means colours are applied to
                                // the untouched template. Repeated colour changes never stack on
                                // pixels that were already recoloured.
                                SetImage(frontKitImage, value);
                                SetImage(backKitImage, value2);
                                SetImage(sleeveKitImage, value3);

                                // Stored template colours, matched by index to list2. Entry 0
                                // becomes outline, 1 foreground and 2 background. The order
                                // matters because ApplyColourPalette stops at the first matching
                                // entry.
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29088), (byte)ResourceBinaryReader.ReadInt32(29092), (byte)ResourceBinaryReader.ReadInt32(29096)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29100), (byte)ResourceBinaryReader.ReadInt32(29104), (byte)ResourceBinaryReader.ReadInt32(29108)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29112), (byte)ResourceBinaryReader.ReadInt32(29116), (byte)ResourceBinaryReader.ReadInt32(29120)));

                                list2.Add(outlineColour);
                                list2.Add(foregroundColour);
                                list2.Add(backgroundColour);

                                // Front and back share the same palette, but each gets its own
                                // stored threshold.
                                frontKitImage.Source = ApplyColourPalette(frontKitImage.Source, list, list2, ResourceBinaryReader.ReadInt32(29124));
                                backKitImage.Source = ApplyColourPalette(backKitImage.Source, list, list2, ResourceBinaryReader.ReadInt32(29128));

                                list.Clear();
                                list2.Clear();

                                // The sleeve image is recoloured with a separate two-entry
                                // palette: the first template colour becomes numberColour and the
                                // second numberOutlineColour.
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29132), (byte)ResourceBinaryReader.ReadInt32(29136), (byte)ResourceBinaryReader.ReadInt32(29140)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29144), (byte)ResourceBinaryReader.ReadInt32(29148), (byte)ResourceBinaryReader.ReadInt32(29152)));

                                list2.Add(numberColour);
                                list2.Add(numberOutlineColour);

                                sleeveKitImage.Source = ApplyColourPalette(sleeveKitImage.Source, list, list2, ResourceBinaryReader.ReadInt32(29156));

                                // Final visibilities for this kind, overriding the baseline block,
                                // including the number colour buttons that only this branch uses.
                                numberGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29160);
                                styleGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29164);
                                previewImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29168);
                                backgroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29172);
                                foregroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29176);
                                outlineButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29180);
                                numberButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29184);
                                numberOutlineButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29188);
                                break;
                            }
                        // Front image only, with numbered or default file chosen by the style
                        // threshold just as the front image in case 0.
                        case 3:
                            {
                                string value = string.Empty;
                                if (num > ResourceBinaryReader.ReadInt32(29192))
                                {
                                    object[] parts = new object[ResourceBinaryReader.ReadInt32(29196)];
                                    parts[ResourceBinaryReader.ReadInt32(29200)] = folder;
                                    parts[ResourceBinaryReader.ReadInt32(29204)] = ResourceStringReader.ReadString(105962);
                                    parts[ResourceBinaryReader.ReadInt32(29208)] = num;
                                    parts[ResourceBinaryReader.ReadInt32(29212)] = ResourceStringReader.ReadString(27853);
                                    value = string.Concat(parts);
                                }
                                else
                                    value = string.Concat(folder, ResourceStringReader.ReadString(106001));

                                // Cleared so a back image from a previously shown kit does not
                                // stay visible.
                                backKitImage.Source = null;
                                SetImage(frontKitImage, value);

                                // Three template colours map to outline, foreground and background
                                // in that order, as in case 0.
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29216), (byte)ResourceBinaryReader.ReadInt32(29220), (byte)ResourceBinaryReader.ReadInt32(29224)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29228), (byte)ResourceBinaryReader.ReadInt32(29232), (byte)ResourceBinaryReader.ReadInt32(29236)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29240), (byte)ResourceBinaryReader.ReadInt32(29244), (byte)ResourceBinaryReader.ReadInt32(29248)));

                                list2.Add(outlineColour);
                                list2.Add(foregroundColour);
                                list2.Add(backgroundColour);

                                frontKitImage.Source = ApplyColourPalette(frontKitImage.Source, list, list2, ResourceBinaryReader.ReadInt32(29252));

                                backgroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29256);
                                foregroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29260);
                                outlineButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29264);
                                numberGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29268);
                                break;
                            }
                        // Same shape as case 3 with its own file prefix, default file, template
                        // colours and threshold.
                        case 4:
                            {
                                string value = string.Empty;
                                if (num > ResourceBinaryReader.ReadInt32(29272))
                                {
                                    object[] parts = new object[ResourceBinaryReader.ReadInt32(29276)];
                                    parts[ResourceBinaryReader.ReadInt32(29280)] = folder;
                                    parts[ResourceBinaryReader.ReadInt32(29284)] = ResourceStringReader.ReadString(106050);
                                    parts[ResourceBinaryReader.ReadInt32(29288)] = num;
                                    parts[ResourceBinaryReader.ReadInt32(29292)] = ResourceStringReader.ReadString(27853);
                                    value = string.Concat(parts);
                                }
                                else
                                    value = string.Concat(folder, ResourceStringReader.ReadString(106087));

                                backKitImage.Source = null;
                                SetImage(frontKitImage, value);

                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29296), (byte)ResourceBinaryReader.ReadInt32(29300), (byte)ResourceBinaryReader.ReadInt32(29304)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29308), (byte)ResourceBinaryReader.ReadInt32(29312), (byte)ResourceBinaryReader.ReadInt32(29316)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29320), (byte)ResourceBinaryReader.ReadInt32(29324), (byte)ResourceBinaryReader.ReadInt32(29328)));

                                list2.Add(outlineColour);
                                list2.Add(foregroundColour);
                                list2.Add(backgroundColour);

                                frontKitImage.Source = ApplyColourPalette(frontKitImage.Source, list, list2, ResourceBinaryReader.ReadInt32(29332));

                                backgroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29336);
                                foregroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29340);
                                outlineButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29344);
                                numberGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29348);
                                break;
                            }
                        // A single fixed file with no style variants. The style value is ignored
                        // here.
                        case 1:
                            {
                                string value = string.Concat(folder, ResourceStringReader.ReadString(106134));

                                backKitImage.Source = null;
                                SetImage(frontKitImage, value);

                                // Template colours for this kind, again mapped to outline,
                                // foreground and background by position.
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29352), (byte)ResourceBinaryReader.ReadInt32(29356), (byte)ResourceBinaryReader.ReadInt32(29360)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29364), (byte)ResourceBinaryReader.ReadInt32(29368), (byte)ResourceBinaryReader.ReadInt32(29372)));
                                list.Add(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(29376), (byte)ResourceBinaryReader.ReadInt32(29380), (byte)ResourceBinaryReader.ReadInt32(29384)));

                                list2.Add(outlineColour);
                                list2.Add(foregroundColour);
                                list2.Add(backgroundColour);

                                frontKitImage.Source = ApplyColourPalette(frontKitImage.Source, list, list2, ResourceBinaryReader.ReadInt32(29388));

                                backgroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29392);
                                foregroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29396);
                                outlineButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29400);
                                numberButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29404);
                                numberGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29408);
                                break;
                            }
                        // Shows no images. The colour label previews the foreground colour on the
                        // background colour instead.
                        case 2:
                            {
                                styleGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29412);
                                numberGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29416);
                                colourLabel.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29420);

                                frontKitImage.Source = null;
                                backKitImage.Source = null;

                                colourLabel.Foreground = new SolidColorBrush(foregroundColour);
                                colourLabel.Background = new SolidColorBrush(backgroundColour);

                                backgroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29424);
                                foregroundButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(29428);
                                break;
                            }
                    }
                    // Both lists are local and rebuilt on every redraw; nothing else holds them.
                    list.Clear();
                    list2.Clear();
                    list = null;
                    list2 = null;
                }
            }
            catch (Exception ex)
            {
                ErrorCategories.Drawing.Error(ex);
            }
        }

        /// <summary>
        /// Replaces one colour within a tolerance in a bitmap and returns a new frozen Bgra32
        /// bitmap. The source is not changed.
        /// </summary>
        public ImageSource ReplaceColourInImage(ImageSource imgsource, Color oldColour, Color newColour, int threshold)
        {
            // The explicit cast throws InvalidCastException if the source is not a BitmapSource.
            // Freezing makes the source read-only.
            BitmapSource bitmap = (BitmapSource)imgsource;
            bitmap.Freeze();

            // Buffer size, stride and loop end all come from stored values rather than from the
            // bitmap's size.
            pixels = new byte[ResourceBinaryReader.ReadInt32(29432)];

            try
            {
                // If CopyPixels throws, the message is logged and the loop still runs over the
                // buffer as allocated.
                bitmap.CopyPixels(pixels, ResourceBinaryReader.ReadInt32(29436), ResourceBinaryReader.ReadInt32(29440));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.Message);
            }

            // Walks the buffer in fixed steps. Blue is read at the step's first byte, and green
            // and red at stored offsets from it.
            for (int h = ResourceBinaryReader.ReadInt32(29444); h < ResourceBinaryReader.ReadInt32(29480); h += ResourceBinaryReader.ReadInt32(29476))
            {
                byte red = pixels[h + ResourceBinaryReader.ReadInt32(29448)];
                byte green = pixels[h + ResourceBinaryReader.ReadInt32(29452)];
                byte blue = pixels[h];

                // A channel passes when it lies strictly between the old value minus threshold and
                // plus threshold. At or below the lower bound, a stored value decides. The byte
                // channels promote to int, so old minus threshold can go below zero without
                // wrapping. Example: old B 200 with threshold 10 accepts blue 195 and rejects 210.
                if ((blue <= oldColour.B - threshold ? ResourceBinaryReader.ReadInt32(29456) : (blue < oldColour.B + threshold ? 1 : 0)) != 0)
                {
                    if ((green <= oldColour.G - threshold ? ResourceBinaryReader.ReadInt32(29460) : (green < oldColour.G + threshold ? 1 : 0)) != 0)
                    {
                        if ((red <= oldColour.R - threshold ? ResourceBinaryReader.ReadInt32(29464) : (red < oldColour.R + threshold ? 1 : 0)) != 0)
                        {
                            pixels[h + ResourceBinaryReader.ReadInt32(29468)] = newColour.R;
                            pixels[h + ResourceBinaryReader.ReadInt32(29472)] = newColour.G;
                            pixels[h] = newColour.B;
                        }
                    }
                }
            }

            pixelsCopy = new byte[ResourceBinaryReader.ReadInt32(29484)];
            Array.Copy(pixels, pixelsCopy, ResourceBinaryReader.ReadInt32(29488));

            // The new bitmap is always Bgra32 with the source's size and DPI, built from the
            // edited buffer.
            recolouredBitmap = BitmapSource.Create(bitmap.PixelWidth,
                                                   bitmap.PixelHeight,
                                                   bitmap.DpiX,
                                                   bitmap.DpiY,
                                                   PixelFormats.Bgra32,
                                                   null,
                                                   pixels,
                                                   ResourceBinaryReader.ReadInt32(29492));

            imgsource = recolouredBitmap;
            // A frozen bitmap cannot be changed afterwards and can be shared by the image
            // controls.
            recolouredBitmap.Freeze();

            bitmap = null;
            recolouredBitmap = null;
            pixels = null;
            pixelsCopy = null;
            imgsource.Freeze();
            return imgsource;
        }

        /// <summary>
        /// Recolours a bitmap with parallel lists: a pixel near oldColours[k] gets newColours[k].
        /// It returns a new frozen Bgra32 bitmap and leaves the source unchanged. RedrawItems calls
        /// it for every shown template image.
        /// </summary>
        public ImageSource ApplyColourPalette(ImageSource imgsource, List<Color> oldColours, List<Color> newColours, int threshold)
        {
            BitmapSource bitmap = (BitmapSource)imgsource;
            bitmap.Freeze();

            // The buffer length is width × height × the format's BitsPerPixel. For a 10 × 10 image
            // at 32 bits per pixel that is 3200 bytes.
            int length = bitmap.PixelWidth * bitmap.PixelHeight;
            PixelFormat format = bitmap.Format;
            int byteCount = length * format.BitsPerPixel;
            pixels = new byte[byteCount];

            try
            {
                format = bitmap.Format;
                // The stride here is width × BitsPerPixel, the same value passed to
                // BitmapSource.Create below, so the buffer is written and read back with one
                // layout.
                bitmap.CopyPixels(pixels, bitmap.PixelWidth * format.BitsPerPixel, ResourceBinaryReader.ReadInt32(29496));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.Message);
            }

            // The step between pixels is a stored value. Blue sits at h, and green and red sit at
            // stored offsets from h.
            for (int h = ResourceBinaryReader.ReadInt32(29500); h < byteCount; h += ResourceBinaryReader.ReadInt32(29540))
            {
                byte red = pixels[h + ResourceBinaryReader.ReadInt32(29504)];
                byte green = pixels[h + ResourceBinaryReader.ReadInt32(29508)];
                byte blue = pixels[h];

                // newColours must have at least as many entries as oldColours, or newColours[k]
                // throws ArgumentOutOfRangeException.
                for (int k = ResourceBinaryReader.ReadInt32(29512); k < oldColours.Count; k += ResourceBinaryReader.ReadInt32(29536))
                {
                    Color item = oldColours[k];
                    Color item2 = newColours[k];

                    // The same per-channel window test as in ReplaceColourInImage, with every
                    // channel checked against entry k.
                    if ((blue <= item.B - threshold ? ResourceBinaryReader.ReadInt32(29516) : (blue < item.B + threshold ? 1 : 0)) != 0)
                    {
                        if ((green <= item.G - threshold ? ResourceBinaryReader.ReadInt32(29520) : (green < item.G + threshold ? 1 : 0)) != 0)
                        {
                            if ((red <= item.R - threshold ? ResourceBinaryReader.ReadInt32(29524) : (red < item.R + threshold ? 1 : 0)) != 0)
                            {
                                // Only the colour bytes are written; any other byte of the pixel
                                // keeps its loaded value.
                                pixels[h + ResourceBinaryReader.ReadInt32(29528)] = item2.R;
                                pixels[h + ResourceBinaryReader.ReadInt32(29532)] = item2.G;
                                pixels[h] = item2.B;
                                // The first matching entry wins. When tolerance windows overlap,
                                // the earlier list entry decides the pixel's colour.
                                break;
                            }
                        }
                    }
                }
            }

            pixelsCopy = new byte[byteCount];
            Array.Copy(pixels, pixelsCopy, ResourceBinaryReader.ReadInt32(29544));

            int pixelWidth = bitmap.PixelWidth;
            int pixelHeight = bitmap.PixelHeight;
            double dpiX = bitmap.DpiX;
            double dpiY = bitmap.DpiY;
            PixelFormat targetFormat = PixelFormats.Bgra32;
            int width = bitmap.PixelWidth;
            format = bitmap.Format;
            recolouredBitmap = BitmapSource.Create(pixelWidth,
                                                   pixelHeight,
                                                   dpiX,
                                                   dpiY,
                                                   targetFormat,
                                                   null,
                                                   pixels,
                                                   width * format.BitsPerPixel);

            imgsource = recolouredBitmap;
            recolouredBitmap.Freeze();

            bitmap = null;
            recolouredBitmap = null;
            pixels = null;
            pixelsCopy = null;
            imgsource.Freeze();

            return imgsource;
        }

        /// <summary>
        /// Loads the file at imgLocation into a new BitmapImage and shows it in controlImg.
        /// UriSource has to be set between BeginInit and EndInit.
        /// </summary>
        private void SetImage(Image controlImg, string imgLocation)
        {
            BitmapImage src = new BitmapImage();
            src.BeginInit();
            // The UriKind comes from a stored value, so whether a relative path is accepted
            // depends on it.
            src.UriSource = new Uri(imgLocation, (UriKind)ResourceBinaryReader.ReadInt32(29548));
            src.EndInit();
            controlImg.Source = null;
            controlImg.Source = src;
            src = null;
        }

        /// <summary>
        /// Lets the user pick the background colour. The preview updates at once.
        /// </summary>
        private void btnBackground_Click(object sender, RoutedEventArgs e)
        {
            if (selectedKit != null)
            {
                System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();
                // Seeds the dialog with the current colour. The three-argument FromArgb overload
                // makes it fully opaque.
                cd.Color = System.Drawing.Color.FromArgb(backgroundColour.R, backgroundColour.G, backgroundColour.B);
                System.Windows.Forms.DialogResult result = cd.ShowDialog();
                cd.FullOpen = ResourceBinaryReader.ReadInt32(29552) != 0;

                // FromRgb always builds an opaque colour, so only RGB is kept.
                backgroundColour = Color.FromRgb(cd.Color.R, cd.Color.G, cd.Color.B);
                backgroundButton.Background = new SolidColorBrush(backgroundColour);

                // The redraw reloads the templates, so the new colour replaces the old one on a
                // clean image.
                RedrawItems();
            }
        }

        /// <summary>
        /// Foreground is used by the palettes of cases 0, 1, 3 and 4 and as the colour label's text
        /// colour in case 2.
        /// </summary>
        private void btnForeground_Click(object sender, RoutedEventArgs e)
        {
            if (selectedKit != null)
            {
                System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();
                cd.Color = System.Drawing.Color.FromArgb(foregroundColour.R, foregroundColour.G, foregroundColour.B);
                System.Windows.Forms.DialogResult result = cd.ShowDialog();

                foregroundColour = Color.FromRgb(cd.Color.R, cd.Color.G, cd.Color.B);
                foregroundButton.Background = new SolidColorBrush(foregroundColour);

                RedrawItems();
            }
        }

        /// <summary>
        /// Outline is always the first palette entry, so it wins when template tolerance windows
        /// overlap.
        /// </summary>
        private void btnOutline_Click(object sender, RoutedEventArgs e)
        {
            if (selectedKit != null)
            {
                System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();
                cd.Color = System.Drawing.Color.FromArgb(outlineColour.R, outlineColour.G, outlineColour.B);
                System.Windows.Forms.DialogResult result = cd.ShowDialog();

                outlineColour = Color.FromRgb(cd.Color.R, cd.Color.G, cd.Color.B);
                outlineButton.Background = new SolidColorBrush(outlineColour);

                RedrawItems();
            }
        }

        /// <summary>
        /// numberColour is used only by the sleeve palette of case 0.
        /// </summary>
        private void btnNumber_Click(object sender, RoutedEventArgs e)
        {
            if (selectedKit != null)
            {
                System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();
                cd.Color = System.Drawing.Color.FromArgb(numberColour.R, numberColour.G, numberColour.B);
                System.Windows.Forms.DialogResult result = cd.ShowDialog();

                numberColour = Color.FromRgb(cd.Color.R, cd.Color.G, cd.Color.B);
                numberButton.Background = new SolidColorBrush(numberColour);

                RedrawItems();
            }
        }

        /// <summary>
        /// numberOutlineColour is also used only by the case 0 sleeve palette.
        /// </summary>
        private void btnNumberOutlineColour_Click(object sender, RoutedEventArgs e)
        {
            if (selectedKit != null)
            {
                System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();
                cd.Color = System.Drawing.Color.FromArgb(numberOutlineColour.R, numberOutlineColour.G, numberOutlineColour.B);
                System.Windows.Forms.DialogResult result = cd.ShowDialog();

                numberOutlineColour = Color.FromRgb(cd.Color.R, cd.Color.G, cd.Color.B);
                numberOutlineButton.Background = new SolidColorBrush(numberOutlineColour);

                RedrawItems();
            }
        }

        /// <summary>
        /// Steps the style up toward a per-kind maximum. It takes the kind from selectedKit.Kit,
        /// not from kitType.
        /// </summary>
        private void btnNextStyle_Click(object sender, RoutedEventArgs e)
        {
            if (selectedKit != null)
            {
                // Default maximum. Three kinds, given as offsets from a stored base, replace it
                // with their own stored maximum.
                byte max = (byte)ResourceBinaryReader.ReadInt32(29556);
                switch ((int)selectedKit.Kit - ResourceBinaryReader.ReadInt32(29560))
                {
                    case 0:
                        max = (byte)ResourceBinaryReader.ReadInt32(29564);
                        break;
                    case 3:
                        max = (byte)ResourceBinaryReader.ReadInt32(29568);
                        break;
                    case 4:
                        max = (byte)ResourceBinaryReader.ReadInt32(29572);
                        break;
                }

                // Changes style only while it is below max. It then sets the previous button's
                // state, the label, and redraws.
                if (style < max)
                {
                    style = (byte)(style + ResourceBinaryReader.ReadInt32(29576));
                    prevStyleButton.IsEnabled = ResourceBinaryReader.ReadInt32(29580) != 0;
                    styleLabel.Content = style;

                    RedrawItems();
                }
                // Checked after the step, so reaching max on this click sets the next button's
                // state at once.
                if (style == max)
                {
                    nextStyleButton.IsEnabled = ResourceBinaryReader.ReadInt32(29584) != 0;
                }
            }
        }

        /// <summary>
        /// Steps the style down toward a stored minimum with the same pattern as
        /// btnNextStyle_Click.
        /// </summary>
        private void btnPrevStyle_Click(object sender, RoutedEventArgs e)
        {
            if (selectedKit != null)
            {
                // The bound is checked before the byte subtraction, so style only changes while it
                // is above the stored minimum.
                if (style > ResourceBinaryReader.ReadInt32(29588))
                {
                    style = (byte)(style - ResourceBinaryReader.ReadInt32(29592));
                    nextStyleButton.IsEnabled = ResourceBinaryReader.ReadInt32(29596) != 0;
                    styleLabel.Content = style;

                    RedrawItems();
                }
                if (style == ResourceBinaryReader.ReadInt32(29600))
                {
                    prevStyleButton.IsEnabled = ResourceBinaryReader.ReadInt32(29604) != 0;
                }
            }
        }

        /// <summary>
        /// Sets the next and previous buttons' enabled states from the current style and the
        /// per-kind maximum, without changing style. A style above max matches neither next-button
        /// test, so that button keeps its state.
        /// </summary>
        private void ValidateItem()
        {
            byte max = (byte)ResourceBinaryReader.ReadInt32(29608);
            switch ((int)selectedKit.Kit - ResourceBinaryReader.ReadInt32(29612))
            {
                case 0:
                    max = (byte)ResourceBinaryReader.ReadInt32(29616);
                    break;
                case 3:
                    max = (byte)ResourceBinaryReader.ReadInt32(29620);
                    break;
                case 4:
                    max = (byte)ResourceBinaryReader.ReadInt32(29624);
                    break;
            }

            if (style < max)
            {
                nextStyleButton.IsEnabled = ResourceBinaryReader.ReadInt32(29628) != 0;
            }

            if (style == max)
            {
                nextStyleButton.IsEnabled = ResourceBinaryReader.ReadInt32(29632) != 0;
            }
            // These two tests set prevStyleButton from style's position against a stored minimum:
            // equal to it, or above it.
            if (style == ResourceBinaryReader.ReadInt32(29636)) prevStyleButton.IsEnabled = ResourceBinaryReader.ReadInt32(29640) != 0;
            if (style > ResourceBinaryReader.ReadInt32(29644)) prevStyleButton.IsEnabled = ResourceBinaryReader.ReadInt32(29648) != 0;
        }

        /// <summary>
        /// Toggles the club's custom-kits option, shows an explanation dialog, then refreshes the
        /// labels.
        /// </summary>
        private void btnRemoveAddCustomKits_Click(object sender, RoutedEventArgs e)
        {
            if (club != null)
            {
                // The option is compared with two stored values, and each match writes a stored
                // boolean flag. If neither matches, the option is left unchanged.
                if ((int)((AbstractClub)club).GetOption(LanguageSettings.CustomKitsKey) == ResourceBinaryReader.ReadInt32(29672)) ((AbstractClub)club).SetOption(LanguageSettings.CustomKitsKey, ResourceBinaryReader.ReadInt32(29676) != 0);
                else if ((int)((AbstractClub)club).GetOption(LanguageSettings.CustomKitsKey) == ResourceBinaryReader.ReadInt32(29680)) ((AbstractClub)club).SetOption(LanguageSettings.CustomKitsKey, ResourceBinaryReader.ReadInt32(29684) != 0);
                // The dialog is modal, so the labels update only after the user closes it.
                LoadCustomKitData();
                CheckButtons();
            }
        }

        /// <summary>
        /// Builds the custom-kits explanation from stored strings and shows it in a modal
        /// MessageDialog.
        /// </summary>
        private void LoadCustomKitData()
        {
            StringBuilder customKitsText = new StringBuilder();

            // Pieces are appended in order, and this code adds no separators between them.
            customKitsText.Append(ResourceStringReader.ReadString(106183));
            customKitsText.Append("");
            customKitsText.Append(ResourceStringReader.ReadString(106317));
            customKitsText.Append(ResourceStringReader.ReadString(106447));
            customKitsText.Append(ResourceStringReader.ReadString(106510));
            customKitsText.Append(ResourceStringReader.ReadString(106662));
            customKitsText.Append(ResourceStringReader.ReadString(106804));
            customKitsText.Append(ResourceStringReader.ReadString(106901));
            customKitsText.Append(ResourceStringReader.ReadString(107059));
            customKitsText.Append("");
            customKitsText.Append(ResourceStringReader.ReadString(107170));

            // Title, text, button switches and OK text come from stored values. Tag and ToolTip
            // receive stored doubles.
            MessageDialog dialog = new MessageDialog();
            dialog.SetTitle = ResourceStringReader.ReadString(107300);
            dialog.SetText = customKitsText.ToString();
            dialog.DontShow = ResourceBinaryReader.ReadInt32(29688) != 0;
            dialog.EnableOKButton = ResourceBinaryReader.ReadInt32(29692) != 0;
            dialog.EnableCancelButton = ResourceBinaryReader.ReadInt32(29696) != 0;
            dialog.SetOKButtonText = ResourceStringReader.ReadString(14867);
            dialog.Tag = ResourceBinaryReader.ReadDouble(29700);
            dialog.ToolTip = ResourceBinaryReader.ReadDouble(29708);
            // ShowDialog blocks until the dialog is closed.
            bool? save = dialog.ShowDialog();
        }

        private void btnChangeCustomKitsFolder_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
