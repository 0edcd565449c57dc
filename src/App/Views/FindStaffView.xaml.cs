/*
 * Shows a player's current and potential rating for each general position, both as text in paired
 * text boxes and as images on two rating boards. Load first checks whether the address matches a
 * staff member, which decides between a PlayerStaff and a plain Player. It makes sure Scout's
 * general positions are loaded, then rates eleven positions read from the binary resources in a
 * loop, and a twelfth one separately. Errors during construction or loading are logged under the
 * Gui category and are not rethrown.
 */
using System;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Scouting;


namespace App.Views {
    
    
    /// <summary>
    /// PlayerRatingsView
    /// </summary>
    internal sealed partial class PlayerRatingsView : EditorControlBase {
        
        /// <summary>
        /// A failure here is logged and swallowed, so the view can exist with its controls not
        /// fully initialized.
        /// </summary>
        public PlayerRatingsView() {
            try {
                InitializeComponent();
            } catch (Exception ex) {
                ErrorLogger.CreateEntry(ResourceStringReader.ReadString(6004));
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
        }
        
        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(39072);
            }
        }
        
        public override void Load(LoadContext ptr) {
            try {
                Player player;
                // Both branches read the same address from Host.Memory; only an address found in
                // the host's Staff list is wrapped as PlayerStaff.
                if (((GameContext2)Host).Staff.Find(staff => staff.Address == ptr) == null) {
                    player = new Player(ptr, Host.Memory);
                } else {
                    player = new PlayerStaff(ptr, Host.Memory);
                }
                
                // The positions are loaded once on first use and then reused through Scout for
                // later loads.
                if (Scout.GeneralPositions == null) {
                    Scout.LoadGeneralPositions();
                }
                
                PlayerStatic playerStatic = player.Static;
                
                // Index i ties each resource entry to currentBoxes[i] and potentialBoxes[i], so
                // all three arrays must keep the same length and order; the Twelve boxes sit at
                // index 7.
                int[] positionIds = {
                    39076, 39080, 39084, 39088, 39092, 39096,
                    39100, 39104, 39108, 39112, 39116
                };
                TextBox[] currentBoxes = {
                    PositionRowOneCurrent, PositionRowTwoCurrent, PositionRowThreeCurrent,
                    PositionRowFourCurrent, PositionRowFiveCurrent, PositionRowSixCurrent,
                    PositionRowSevenCurrent, PositionRowTwelveCurrent, PositionRowEightCurrent,
                    PositionRowNineCurrent, PositionRowTenCurrent
                };
                TextBox[] potentialBoxes = {
                    PositionRowOnePotential, PositionRowTwoPotential, PositionRowThreePotential,
                    PositionRowFourPotential, PositionRowFivePotential, PositionRowSixPotential,
                    PositionRowSevenPotential, PositionRowTwelvePotential, PositionRowEightPotential,
                    PositionRowNinePotential, PositionRowTenPotential
                };
                
                // It is declared outside the loop so that afterwards it still holds the rating
                // from the final loop pass, which is compared below.
                PlayerRating rating = null;
                for (int i = 0; i < positionIds.Length; i++) {
                    EnumPlayerGeneralPositions position = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(positionIds[i]);
                    rating = Scout.GetRating(ref playerStatic, position);
                    CurrentRatings.SetGeneralPositionImage(position, rating.Current);
                    PotentialRatings.SetGeneralPositionImage(position, rating.Potential);
                    ShowRating(currentBoxes[i], potentialBoxes[i], rating);
                }
                
                // The last position shares its board spot with the previous one; the higher rating is shown there.
                EnumPlayerGeneralPositions lastPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(39120);
                PlayerRating lastRating = Scout.GetRating(ref playerStatic, lastPosition);
                // The comparison is strict: with 12 against 15 the image is redrawn with 15, but
                // at 12 against 12 the image from the loop stays.
                if (lastRating.Current > rating.Current) {
                    CurrentRatings.SetGeneralPositionImage(lastPosition, lastRating.Current);
                }
                if (lastRating.Potential > rating.Potential) {
                    PotentialRatings.SetGeneralPositionImage(lastPosition, lastRating.Potential);
                }
                // This row shows the last position's own numbers even when the board image kept
                // the earlier rating.
                ShowRating(PositionRowElevenCurrent, PositionRowElevenPotential, lastRating);
                
                FormatRatings(RatingsPanel);
            } catch (Exception ex) {
                ErrorLogger.CreateEntry(ResourceStringReader.ReadString(6004));
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
        }
        
        /// <summary>
        /// Both boxes use the same resource format string, with the rating value as its only
        /// argument.
        /// </summary>
        private static void ShowRating(TextBox currentBox, TextBox potentialBox, PlayerRating rating) {
            currentBox.Text = string.Format(ResourceStringReader.ReadString(1040), rating.Current);
            potentialBox.Text = string.Format(ResourceStringReader.ReadString(1040), rating.Potential);
        }
    }
}
