/*
 * Shows a player's rating for each of sixteen positions, two values per row, in text boxes and
 * column images. Load turns the pointer into a Player or PlayerStaff through the main window's
 * adapter and makes sure Scout's position tables exist. It then rates the player at each position
 * and writes the results. Load relies on the page being hosted in a MainWindow whose DataContext
 * is a HostView. Failures are logged and reported, not rethrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Scouting;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for UIStandardHubScout.xaml
    /// </summary>
    internal sealed partial class PlayerScoutPage : EditorControlBase
    {
        public PlayerScoutPage()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read from the resource reader at a fixed key each time it is read; the page keeps no
        /// field for it.
        /// </summary>
        internal override int TrackId
        {
            get { return ResourceBinaryReader.ReadInt32(33964); }
        }

        public override void Load(LoadContext ptr)
        {
            try
            {
                Player p;
                // A pointer that matches no PlayerStaff of the host is built with GetObject<Player>; a
                // matching one is built with GetObject<PlayerStaff>.
                if (((HostView)Window.GetWindow(this).DataContext).PlayerStaffs.Find((PlayerStaff s)
					=> s.Pointer == ptr) == null)
                    p = ptr.GetObject<Player>(((MainWindow)Window.GetWindow(this)).Adapter);
                else
                    p = ptr.GetObject<PlayerStaff>(((MainWindow)Window.GetWindow(this)).Adapter);
                PlayerPositionalRating r = new PlayerPositionalRating();
                // Runs only while GeneralPositions is null, so later loads reuse the tables
                // already built.
                if (Scout.GeneralPositions == null)
                    Scout.initPositions();
                // Held as a PlayerStatic local so it can be passed by ref to ratePositionality.
                PlayerStatic player = p;

                // The three arrays pair up by index: key i picks the position shown in row i. The
                // loop runs over positionKeys, so each box array needs at least as many entries.
                int[] positionKeys =
                {
                    33968, 33972, 33976, 33980, 33984, 33988, 33992, 33996,
                    34000, 34004, 34008, 34012, 34016, 34020, 34024, 34028
                };
                TextBox[] primaryBoxes =
                {
                    Row01PrimaryBox, Row02PrimaryBox, Row03PrimaryBox, Row04PrimaryBox,
                    Row05PrimaryBox, Row06PrimaryBox, Row07PrimaryBox, Row08PrimaryBox,
                    Row09PrimaryBox, Row10PrimaryBox, Row11PrimaryBox, Row12PrimaryBox,
                    Row13PrimaryBox, Row14PrimaryBox, Row15PrimaryBox, Row16PrimaryBox
                };
                TextBox[] secondaryBoxes =
                {
                    Row01SecondaryBox, Row02SecondaryBox, Row03SecondaryBox, Row04SecondaryBox,
                    Row05SecondaryBox, Row06SecondaryBox, Row07SecondaryBox, Row08SecondaryBox,
                    Row09SecondaryBox, Row10SecondaryBox, Row11SecondaryBox, Row12SecondaryBox,
                    Row13SecondaryBox, Row14SecondaryBox, Row15SecondaryBox, Row16SecondaryBox
                };

                for (int i = 0; i < positionKeys.Length; i++)
                {
                    EnumPlayerPositions position = (EnumPlayerPositions)ResourceBinaryReader.ReadInt32(positionKeys[i]);
                    // Replaces r on every pass, so the instance created before the loop is never
                    // read.
                    r = Scout.ratePositionality(ref player, position);
                    PrimaryColumn.SetPositionImage(position, r.Goalkeeper);
                    SecondaryColumn.SetPositionImage(position, r.OutOfPosition);
                    // Both boxes use the same format string: Goalkeeper goes to the primary box
                    // and OutOfPosition to the secondary box.
                    primaryBoxes[i].Text = string.Format(ResourceStringReader.ReadString(1040), (object)r.Goalkeeper);
                    secondaryBoxes[i].Text = string.Format(ResourceStringReader.ReadString(1040), (object)r.OutOfPosition);
                }

                // Runs only after every row is filled; an exception in any row skips it.
                UpdateHeader(HeaderGrid);
            }
            catch (Exception ex)
            {
                // Rows written before a failure keep their new text.
                ErrorLogger.Log(ResourceStringReader.ReadString(6004));
                ErrorLogger.Report(ErrorCategories.Logical, ex);
            }
        }
    }
}
