/*
 * Displays a board of fifteen image slots, numbered 3 to 17, and fills each one with a card-back
 * picture chosen from a numeric value. The constructor starts from Holder0932.Positions093.
 * SetPositions or RefreshPositions later redraw through ShowTableData, which first resets every
 * slot to ImageHolder.Image and then passes each of the fifteen Positions fields, cast to sbyte,
 * to ShowPlayerPosition. That method turns a small integer into one of five gif files under the
 * cartas folder of Assets.BaseDirectory, or into a cached thumbnail for negatives, and routes the
 * result to one slot. SetPositionImage and SetGeneralPositionImage instead take a double on a
 * wider scale and set individual slots directly, without clearing the others.
 */
using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Norvatec.Framework.GameObjects;
namespace App.Views
{
    /// <summary>
    /// Interaction logic for PlayerBoardView.xaml
    /// </summary>
    internal sealed partial class PlayerBoardView : System.Windows.Controls.UserControl
    {
        #region PRIVATE FIELDS

        
        /// <summary>
        /// ShowTableData reads from this field; the constructor seeds it with
        /// Holder0932.Positions093 and SetPositions replaces it, so RefreshPositions redraws
        /// whatever was stored last.
        /// </summary>
        public Positions CurrentPositions;
        public bool IsReady;
        #endregion

        #region PUBLIC METHODS

        public PlayerBoardView()
        {
            CurrentPositions = Holder0932.Positions093;
            IsReady = true;
            // InitializeComponent must run before ResetSlots, because the named SlotNImage
            // elements are assigned when the XAML is loaded and are null until then.
            InitializeComponent();
            // Slots start blank; no position data is drawn until SetPositions, RefreshPositions or
            // one of the Set...Image methods is called.
            ResetSlots();
        }

        /// <summary>
        /// Blanks every slot without touching CurrentPositions, so a later RefreshPositions draws
        /// the stored positions again.
        /// </summary>
        public void ResetSlots()
        {
            ClearSlots();
        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Resets all fifteen slots, 3 through 17, to the shared ImageHolder.Image; any slot that a
        /// later call does not set keeps this image.
        /// </summary>
        private void ClearSlots()
        {
            Slot4Image.Source = ImageHolder.Image;
            Slot5Image.Source = ImageHolder.Image;
            Slot6Image.Source = ImageHolder.Image;
            Slot13Image.Source = ImageHolder.Image;
            Slot14Image.Source = ImageHolder.Image;
            Slot10Image.Source = ImageHolder.Image;
            Slot15Image.Source = ImageHolder.Image;
            Slot3Image.Source = ImageHolder.Image;
            Slot17Image.Source = ImageHolder.Image;
            Slot7Image.Source = ImageHolder.Image;
            Slot8Image.Source = ImageHolder.Image;
            Slot9Image.Source = ImageHolder.Image;
            Slot16Image.Source = ImageHolder.Image;
            Slot11Image.Source = ImageHolder.Image;
            Slot12Image.Source = ImageHolder.Image;
        }

        private void ShowTableData()
        {
            // Each of the fifteen calls below lands on a different slot, so together with this
            // reset every slot from 3 to 17 is redrawn on each pass.
            ClearSlots();
            Positions positions = CurrentPositions;
            // GK goes to West, which ShowPlayerPosition places in Slot17; the sbyte cast means the
            // thresholds there work on values from -128 to 127.
            ShowPlayerPosition(EnumPlayerPositions.West, (sbyte)positions.GK);
            ShowPlayerPosition(EnumPlayerPositions.WestNorth, (sbyte)positions.SW);
            ShowPlayerPosition(EnumPlayerPositions.Center, (sbyte)positions.DC);
            ShowPlayerPosition(EnumPlayerPositions.EastSouth, (sbyte)positions.DL);
            ShowPlayerPosition(EnumPlayerPositions.EastNorth, (sbyte)positions.DR);
            ShowPlayerPosition(EnumPlayerPositions.CenterEast, (sbyte)positions.DM);
            ShowPlayerPosition(EnumPlayerPositions.CenterWest, (sbyte)positions.WBL);
            ShowPlayerPosition(EnumPlayerPositions.WestSouth, (sbyte)positions.WBR);
            ShowPlayerPosition(EnumPlayerPositions.EastSouthEast, (sbyte)positions.MC);
            ShowPlayerPosition(EnumPlayerPositions.EastEast, (sbyte)positions.ML);
            ShowPlayerPosition(EnumPlayerPositions.EastNorthEast, (sbyte)positions.MR);
            ShowPlayerPosition(EnumPlayerPositions.Global, (sbyte)positions.AM);
            ShowPlayerPosition(EnumPlayerPositions.West4, (sbyte)positions.AML);
            ShowPlayerPosition(EnumPlayerPositions.West3, (sbyte)positions.AMR);
            // FC uses West2, which shares Slot3 with West1 in the switch below.
            ShowPlayerPosition(EnumPlayerPositions.West2, (sbyte)positions.FC);
        }
        /// <summary>
        /// Stores pos and immediately redraws every slot from it.
        /// </summary>
        public void SetPositions(Positions pos, Positions active)
        {
            CurrentPositions = pos;

            ShowTableData();
        }
        /// <summary>
        /// Picks an image from a small integer: below 0 gives the cached thumbnail, 0 gives
        /// back.gif, 1 gives back_holes.gif, 2 to 7 give back_other_left.gif, 8 to 13 give
        /// back_other_right.gif and 14 or more give back_global.gif. For example, 5 fails the first
        /// three tests and passes position &lt; 8, so it shows back_other_left.gif.
        /// </summary>
        private void ShowPlayerPosition(EnumPlayerPositions p, sbyte position)
        {
            string dir = Assets.BaseDirectory;
            // A fresh BitmapImage is created on each call; in the negative branch it is replaced
            // by the shared ImageCache.Thumbnail, so that slot shows the cached object rather than
            // a new one.
            BitmapImage img = new BitmapImage();

            if (position < 0)
            {
                img = ImageCache.Thumbnail;
            }
            else
            {
                // UriSource may only be set between BeginInit and EndInit; EndInit starts the load
                // from the absolute path built on Assets.BaseDirectory.
                img.BeginInit();

                if (position == 0)
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back.gif"), UriKind.Absolute);
                }
                else if (position == 1)
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_holes.gif"), UriKind.Absolute);
                }
                else if (position < 8)
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_other_left.gif"), UriKind.Absolute);
                }
                else if (position <= 13)
                {
                    // Reached only by 8 to 13, because smaller values were taken by the earlier
                    // branches; 13 still lands here, while 14 falls through to back_global.gif.
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_other_right.gif"), UriKind.Absolute);
                }
                else
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_global.gif"), UriKind.Absolute);
                }

                img.EndInit();
            }

            // Routes the image to exactly one slot; a value with no case leaves every slot
            // unchanged, and West1 and West2 both target Slot3.
            switch (p)
            {
                case EnumPlayerPositions.West:
                    Slot17Image.Source = img;
                    break;
                case EnumPlayerPositions.WestNorth:
                    Slot16Image.Source = img;
                    break;
                case EnumPlayerPositions.EastSouth:
                    Slot13Image.Source = img;
                    break;
                case EnumPlayerPositions.Center:
                    Slot14Image.Source = img;
                    break;
                case EnumPlayerPositions.EastNorth:
                    Slot15Image.Source = img;
                    break;
                case EnumPlayerPositions.WestSouth:
                    Slot10Image.Source = img;
                    break;
                case EnumPlayerPositions.CenterEast:
                    Slot11Image.Source = img;
                    break;
                case EnumPlayerPositions.CenterWest:
                    Slot12Image.Source = img;
                    break;
                case EnumPlayerPositions.EastEast:
                    Slot7Image.Source = img;
                    break;
                case EnumPlayerPositions.EastSouthEast:
                    Slot8Image.Source = img;
                    break;
                case EnumPlayerPositions.EastNorthEast:
                    Slot9Image.Source = img;
                    break;
                case EnumPlayerPositions.West4:
                    Slot4Image.Source = img;
                    break;
                case EnumPlayerPositions.Global:
                    Slot5Image.Source = img;
                    break;
                case EnumPlayerPositions.West3:
                    Slot6Image.Source = img;
                    break;
                case EnumPlayerPositions.West2:
                case EnumPlayerPositions.West1:
                    Slot3Image.Source = img;
                    break;
            }
        }

        /// <summary>
        /// Uses the same five images as ShowPlayerPosition, but on a double scale in steps of 51: 0
        /// or below gives the thumbnail, up to 51 gives back.gif, up to 102 back_holes.gif, below
        /// 153 back_other_left.gif, below 204 back_other_right.gif, and 204 or more
        /// back_global.gif. For example, 51.0 picks back.gif while 153.0 picks
        /// back_other_right.gif.
        /// </summary>
        public void SetGeneralPositionImage(EnumPlayerGeneralPositions p, double position)
        {
            try
            {
                string dir = Assets.BaseDirectory;
                BitmapImage img = new BitmapImage();

                if (position <= 0.0)
                {
                    img = ImageCache.Thumbnail;
                }
                else
                {
                    img.BeginInit();
                    if (position <= 51.0)
                    {
                        img.UriSource = new Uri(Path.Combine(dir, @"cartas\back.gif"), UriKind.Absolute);
                    }
                    else if (position <= 102.0)
                    {
                        img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_holes.gif"), UriKind.Absolute);
                    }
                    else if (position < 153)
                    {
                        img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_other_left.gif"), UriKind.Absolute);
                    }
                    else if (position < 204)
                    {
                        img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_other_right.gif"), UriKind.Absolute);
                    }
                    else
                    {
                        img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_global.gif"), UriKind.Absolute);
                    }

                    img.EndInit();
                }
                // Unlike the per-position switch, several general positions cover two slots:
                // EastSouth sets 14 and 15, EastNorth 11 and 12, Global 8 and 9, and EastSouthEast
                // 5 and 6; EastEast and EastNorthEast share Slot3.
                switch (p)
                {
                    case EnumPlayerGeneralPositions.West:
                        Slot17Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.WestNorth:
                        Slot16Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.Center:
                        Slot13Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.EastSouth:
                        Slot14Image.Source = img;
                        Slot15Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.CenterEast:
                        Slot10Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.EastNorth:
                        Slot11Image.Source = img;
                        Slot12Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.CenterWest:
                        Slot7Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.Global:
                        Slot8Image.Source = img;
                        Slot9Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.WestSouth:
                        Slot4Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.EastSouthEast:
                        Slot5Image.Source = img;
                        Slot6Image.Source = img;
                        break;
                    case EnumPlayerGeneralPositions.EastEast:
                    case EnumPlayerGeneralPositions.EastNorthEast:
                        Slot3Image.Source = img;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the URI, loading the image or setting a slot is
                // written to ErrorLogger and reported under ErrorCategories.Interface instead of
                // propagating to the caller.
                ErrorLogger.Write(ex.Message);
                ErrorCategories.Interface.Error(ex);
            }
        }

        /// <summary>
        /// Combines the double thresholds of SetGeneralPositionImage with the slot mapping of
        /// ShowPlayerPosition, but has no try block, so errors from loading or assigning reach the
        /// caller. Nothing is cleared first, so only the slot for p changes.
        /// </summary>
        public void SetPositionImage(EnumPlayerPositions p, double position)
        {
            string dir = Assets.BaseDirectory;
            BitmapImage img = new BitmapImage();

            // Zero and negative values both give the thumbnail here, whereas ShowPlayerPosition
            // maps 0 to back.gif.
            if (position <= 0.0)
            {
                img = ImageCache.Thumbnail;
            }
            else
            {
                img.BeginInit();
                if (position <= 51.0)
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back.gif"), UriKind.Absolute);
                }
                else if (position <= 102.0)
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_holes.gif"), UriKind.Absolute);
                }
                else if (position < 153)
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_other_left.gif"), UriKind.Absolute);
                }
                else if (position < 204)
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_other_right.gif"), UriKind.Absolute);
                }
                else
                {
                    img.UriSource = new Uri(Path.Combine(dir, @"cartas\back_global.gif"), UriKind.Absolute);
                }

                img.EndInit();
            }

            // Same one-slot-per-position routing as ShowPlayerPosition, including West1 and West2
            // sharing Slot3, so both methods draw a given position in the same place.
            switch (p)
            {
                case EnumPlayerPositions.West:
                    Slot17Image.Source = img;
                    break;
                case EnumPlayerPositions.WestNorth:
                    Slot16Image.Source = img;
                    break;
                case EnumPlayerPositions.EastSouth:
                    Slot13Image.Source = img;
                    break;
                case EnumPlayerPositions.Center:
                    Slot14Image.Source = img;
                    break;
                case EnumPlayerPositions.EastNorth:
                    Slot15Image.Source = img;
                    break;
                case EnumPlayerPositions.WestSouth:
                    Slot10Image.Source = img;
                    break;
                case EnumPlayerPositions.CenterEast:
                    Slot11Image.Source = img;
                    break;
                case EnumPlayerPositions.CenterWest:
                    Slot12Image.Source = img;
                    break;
                case EnumPlayerPositions.EastSouthEast:
                    Slot8Image.Source = img;
                    break;
                case EnumPlayerPositions.EastEast:
                    Slot7Image.Source = img;
                    break;
                case EnumPlayerPositions.EastNorthEast:
                    Slot9Image.Source = img;
                    break;
                case EnumPlayerPositions.Global:
                    Slot5Image.Source = img;
                    break;
                case EnumPlayerPositions.West4:
                    Slot4Image.Source = img;
                    break;
                case EnumPlayerPositions.West3:
                    Slot6Image.Source = img;
                    break;
                case EnumPlayerPositions.West2:
                case EnumPlayerPositions.West1:
                    Slot3Image.Source = img;
                    break;
            }
        }

        /// <summary>
        /// Redraws from the stored CurrentPositions without changing it, for callers that only need
        /// the slots repainted.
        /// </summary>
        internal void RefreshPositions()
        {
            ShowTableData();
        }
        #endregion

    }
}
