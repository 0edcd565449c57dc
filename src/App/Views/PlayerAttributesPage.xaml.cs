/*
 * Shows and edits the scouting attribute template for one general player position on a team page.
 * Load takes PlayerPosition and finds the first entry in Scout.GeneralPositions whose base
 * position matches it. It keeps that entry in SelectedPosition and its index in iPos, then binds
 * the attribute text boxes to properties of that entry or of its attribute groups. Because the
 * bindings push each change into the bound objects as it is typed, the template is edited in
 * place. Save then writes SelectedPosition back into the list slot at iPos under a lock, flags the
 * current team as dirty and persists the list, so Load must run before Save.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.Scouting;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
	/// <summary>
	/// Interaction logic for PlayerAttributesPage.xaml
	/// </summary>
	internal sealed partial class PlayerAttributesPage : TeamPageBase
	{
		/// <summary>
		/// The position template the page edits. Load sets it from Scout.GeneralPositions, Save
		/// writes it back, and it holds its default value until Load runs.
		/// </summary>
		public GeneralPosition SelectedPosition;
		/// <summary>
		/// Position to look up. It must be set before Load, which compares it with the base
		/// position of each template.
		/// </summary>
		public EnumPlayerGeneralPositions PlayerPosition;
		/// <summary>
		/// Index into Scout.GeneralPositions of SelectedPosition, shared by Load and Save. It
		/// starts at 0 and keeps its last value when Load finds no match.
		/// </summary>
		int iPos;

        internal override int TrackId
        {
            // Constant returned through the TeamPageBase override; nothing on this page computes
            // it.
            get { return 577; }
        }

		/// <summary>
		/// If InitializeComponent throws, the error and stack trace are shown and construction
		/// still completes. Named controls may then be missing, and a later BindAttributes call
		/// fails into its own catch.
		/// </summary>
		public PlayerAttributesPage()
		{
			try
			{
				InitializeComponent();
			}
			catch (Exception ex)
			{
				MessageBoxResult res = MessageBox.Show(Util.ExceptionToString(ex) + Environment.NewLine + ex.StackTrace);
			}
		}

		private void button1_Click(object sender, RoutedEventArgs e)
		{

		}

		private void Page_Unloaded(object sender, RoutedEventArgs e)
		{

		}

        private void chkShowGKAttributes_Checked(object sender, RoutedEventArgs e)
        {
            // Both goalkeeper groups are switched together, so the summary and detail parts always
            // share one visibility.
            GoalkeeperGroup.Visibility = Visibility.Visible;
            GoalkeeperDetailsGroup.Visibility = Visibility.Visible;
        }

        private void chkShowGKAttributes_Unchecked(object sender, RoutedEventArgs e)
        {
            // Collapsed rather than Hidden, so the two groups also give up their layout space
            // while the box is unchecked.
            GoalkeeperGroup.Visibility = Visibility.Collapsed;
            GoalkeeperDetailsGroup.Visibility = Visibility.Collapsed;
        }

        private void btnNewHistoryPoint_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Resolves the template for PlayerPosition and binds the page to it; the LoadContext
        /// argument is not read. Any exception is shown in a message box and swallowed, including
        /// an index failure when the position list has no entries. In that case SelectedPosition
        /// keeps its earlier value and nothing is rebound.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            try
            {
                EnumPlayerGeneralPositions p = PlayerPosition;
                InitPageScouting();

                // The template list is built on first use only; an existing list is reused,
                // together with any edits already made to it.
                if (Scout.GeneralPositions == null)
                    Scout.InitPlayerGeneralPositions();

                // Linear search for the first template whose base position equals p. Example: if
                // entries 0 and 1 map to other base positions and entry 2 maps to p, iPos becomes
                // 2, and the break means later entries with the same base are never chosen. With
                // no match iPos is unchanged, so the page shows the template at the previous
                // index, or at index 0 on the first load.
                for (int i = 0; i < Scout.GeneralPositions.Count; i++)
                {
                    if (Scout.GetBasePositionFromGeneralPosition(Scout.GeneralPositions[i]) == p)
                    {
                        iPos = i;
                        break;
                    }
                }
                // Save later stores SelectedPosition back at this same index, so these two values
                // must stay paired.
                SelectedPosition = Scout.GeneralPositions[iPos];

                // Binding comes after SelectedPosition is set because every DataContext it assigns
                // is read from that value.
                BindAttributes();
            }
            catch (Exception ex)
            {   
                MessageBoxResult res = MessageBox.Show(Util.ExceptionToString(ex));
            }
        }

		/// <summary>
		/// Wires each attribute text box to one property. It sets the box's DataContext to
		/// SelectedPosition or to one of its groups (Physical, Technical, Mental, Hidden,
		/// Personality, Goalkeeping), then adds a binding by property name. TextBox.Text binds two
		/// ways by default, and UpdateSourceTrigger.PropertyChanged sends every change to the
		/// source at once instead of when the box loses focus. A failing step stops the rest: boxes
		/// after it stay unbound and only the error is shown.
		/// </summary>
		private void BindAttributes()
		{
			try
			{
				AttributeBox57.DataContext = SelectedPosition;
				// The two ratings bind to the position itself; every later box binds to one of its
				// attribute groups. A property name that does not match raises no exception and
				// only leaves the box empty.
				AttributeBox57.SetBinding(TextBox.TextProperty, new Binding("PlayerRating") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox58.DataContext = SelectedPosition;
				AttributeBox58.SetBinding(TextBox.TextProperty, new Binding("PotentialRating") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });

				// If SelectedPosition is null, reading Physical here is the first point that
				// throws. The two rating boxes above have then already been given a null context.
				AttributeBox18.DataContext = SelectedPosition.Physical;
				AttributeBox18.SetBinding(TextBox.TextProperty, new Binding("Acceleration") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox19.DataContext = SelectedPosition.Physical;
				AttributeBox19.SetBinding(TextBox.TextProperty, new Binding("Agility") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox25.DataContext = SelectedPosition.Physical;
				AttributeBox25.SetBinding(TextBox.TextProperty, new Binding("Strength") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox20.DataContext = SelectedPosition.Physical;
				AttributeBox20.SetBinding(TextBox.TextProperty, new Binding("Balance") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox21.DataContext = SelectedPosition.Physical;
				AttributeBox21.SetBinding(TextBox.TextProperty, new Binding("Jumping") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox22.DataContext = SelectedPosition.Physical;
				AttributeBox22.SetBinding(TextBox.TextProperty, new Binding("NaturalFitness") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox23.DataContext = SelectedPosition.Physical;
				AttributeBox23.SetBinding(TextBox.TextProperty, new Binding("Pace") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox24.DataContext = SelectedPosition.Physical;
				AttributeBox24.SetBinding(TextBox.TextProperty, new Binding("Stamina") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });

				AttributeBox03.DataContext = SelectedPosition.Technical;
				AttributeBox03.SetBinding(TextBox.TextProperty, new Binding("Corners") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox04.DataContext = SelectedPosition.Technical;
				AttributeBox04.SetBinding(TextBox.TextProperty, new Binding("Crossing") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox05.DataContext = SelectedPosition.Technical;
				AttributeBox05.SetBinding(TextBox.TextProperty, new Binding("Dribbling") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox06.DataContext = SelectedPosition.Technical;
				AttributeBox06.SetBinding(TextBox.TextProperty, new Binding("Finishing") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox07.DataContext = SelectedPosition.Technical;
				AttributeBox07.SetBinding(TextBox.TextProperty, new Binding("FirstTouch") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox08.DataContext = SelectedPosition.Technical;
				AttributeBox08.SetBinding(TextBox.TextProperty, new Binding("FreeKicks") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				// Box numbers do not follow the groups: this box and several others in the run
				// take Mental, Hidden or Personality values. Check the DataContext line, not the
				// number, when moving or renaming a box.
				AttributeBox37.DataContext = SelectedPosition.Mental;
				AttributeBox37.SetBinding(TextBox.TextProperty, new Binding("Positioning") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox09.DataContext = SelectedPosition.Technical;
				AttributeBox09.SetBinding(TextBox.TextProperty, new Binding("Heading") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox13.DataContext = SelectedPosition.Technical;
				AttributeBox13.SetBinding(TextBox.TextProperty, new Binding("Passing") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox10.DataContext = SelectedPosition.Technical;
				AttributeBox10.SetBinding(TextBox.TextProperty, new Binding("LongShots") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox32.DataContext = SelectedPosition.Mental;
				AttributeBox32.SetBinding(TextBox.TextProperty, new Binding("Decisions") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox28.DataContext = SelectedPosition.Mental;
				AttributeBox28.SetBinding(TextBox.TextProperty, new Binding("Anticipation") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox33.DataContext = SelectedPosition.Mental;
				AttributeBox33.SetBinding(TextBox.TextProperty, new Binding("Determination") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox38.DataContext = SelectedPosition.Mental;
				AttributeBox38.SetBinding(TextBox.TextProperty, new Binding("Teamwork") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox11.DataContext = SelectedPosition.Technical;
				AttributeBox11.SetBinding(TextBox.TextProperty, new Binding("LongThrows") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox12.DataContext = SelectedPosition.Technical;
				AttributeBox12.SetBinding(TextBox.TextProperty, new Binding("Marking") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox35.DataContext = SelectedPosition.Mental;
				AttributeBox35.SetBinding(TextBox.TextProperty, new Binding("Leadership") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox14.DataContext = SelectedPosition.Technical;
				AttributeBox14.SetBinding(TextBox.TextProperty, new Binding("PenaltyTaking") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox39.DataContext = SelectedPosition.Mental;
				AttributeBox39.SetBinding(TextBox.TextProperty, new Binding("Vision") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox40.DataContext = SelectedPosition.Mental;
				AttributeBox40.SetBinding(TextBox.TextProperty, new Binding("WorkRate") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox16.DataContext = SelectedPosition.Technical;
				AttributeBox16.SetBinding(TextBox.TextProperty, new Binding("Technique") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox42.DataContext = SelectedPosition.Hidden;
				AttributeBox42.SetBinding(TextBox.TextProperty, new Binding("Consistency") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox15.DataContext = SelectedPosition.Technical;
				AttributeBox15.SetBinding(TextBox.TextProperty, new Binding("Tackling") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox49.DataContext = SelectedPosition.Hidden;
				AttributeBox49.SetBinding(TextBox.TextProperty, new Binding("Loyalty") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox48.DataContext = SelectedPosition.Hidden;
				AttributeBox48.SetBinding(TextBox.TextProperty, new Binding("Ambition") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox47.DataContext = SelectedPosition.Hidden;
				AttributeBox47.SetBinding(TextBox.TextProperty, new Binding("Adaptability") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox45.DataContext = SelectedPosition.Hidden;
				AttributeBox45.SetBinding(TextBox.TextProperty, new Binding("InjuryProneness") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox36.DataContext = SelectedPosition.Mental;
				AttributeBox36.SetBinding(TextBox.TextProperty, new Binding("OffTheBall") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox53.DataContext = SelectedPosition.Personality;
				AttributeBox53.SetBinding(TextBox.TextProperty, new Binding("Sportsmanship") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox44.DataContext = SelectedPosition.Hidden;
				AttributeBox44.SetBinding(TextBox.TextProperty, new Binding("ImportantMatches") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox29.DataContext = SelectedPosition.Mental;
				AttributeBox29.SetBinding(TextBox.TextProperty, new Binding("Bravery") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox52.DataContext = SelectedPosition.Personality;
				AttributeBox52.SetBinding(TextBox.TextProperty, new Binding("Professionalism") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox27.DataContext = SelectedPosition.Mental;
				AttributeBox27.SetBinding(TextBox.TextProperty, new Binding("Aggression") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox43.DataContext = SelectedPosition.Hidden;
				AttributeBox43.SetBinding(TextBox.TextProperty, new Binding("Dirtiness") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox54.DataContext = SelectedPosition.Personality;
				AttributeBox54.SetBinding(TextBox.TextProperty, new Binding("Temperament") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox50.DataContext = SelectedPosition.Personality;
				AttributeBox50.SetBinding(TextBox.TextProperty, new Binding("Pressure") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox55.DataContext = SelectedPosition.Personality;
				AttributeBox55.SetBinding(TextBox.TextProperty, new Binding("Controversy") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox46.DataContext = SelectedPosition.Hidden;
				AttributeBox46.SetBinding(TextBox.TextProperty, new Binding("Versatility") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox34.DataContext = SelectedPosition.Mental;
				AttributeBox34.SetBinding(TextBox.TextProperty, new Binding("Flair") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox30.DataContext = SelectedPosition.Mental;
				AttributeBox30.SetBinding(TextBox.TextProperty, new Binding("Composure") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox31.DataContext = SelectedPosition.Mental;
				AttributeBox31.SetBinding(TextBox.TextProperty, new Binding("Concentration") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });

				// Goalkeeping boxes are bound whether or not their groups are visible, so they
				// hold values even while collapsed.
				AttributeBox60.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox60.SetBinding(TextBox.TextProperty, new Binding("AerialReach") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox61.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox61.SetBinding(TextBox.TextProperty, new Binding("CommandOfArea") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox62.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox62.SetBinding(TextBox.TextProperty, new Binding("Communication") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox63.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox63.SetBinding(TextBox.TextProperty, new Binding("Eccentricity") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox64.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox64.SetBinding(TextBox.TextProperty, new Binding("Handling") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox65.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox65.SetBinding(TextBox.TextProperty, new Binding("Kicking") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox66.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox66.SetBinding(TextBox.TextProperty, new Binding("OneOnOnes") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox67.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox67.SetBinding(TextBox.TextProperty, new Binding("Reflexes") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox68.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox68.SetBinding(TextBox.TextProperty, new Binding("RushingOut") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox69.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox69.SetBinding(TextBox.TextProperty, new Binding("Punching") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
				AttributeBox70.DataContext = SelectedPosition.Goalkeeping;
				AttributeBox70.SetBinding(TextBox.TextProperty, new Binding("Throwing") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
			}
			catch (Exception ex)
			{
				// Only the exception text is shown here, without the stack trace the constructor
				// adds.
				MessageBoxResult res = MessageBox.Show(Util.ExceptionToString(ex));
			}
		}

		/// <summary>
		/// Relies on Load having set SelectedPosition and iPos; called before Load, it stores the
		/// unset SelectedPosition at index 0. If Scout.GeneralPositions is null, Monitor.Enter
		/// throws ArgumentNullException, and with lockTaken still false the finally block does not
		/// call Exit.
		/// </summary>
		public override string Save()
		{
			// The start and success status values come from NewScouting. Save always returns
			// success once the write, the dirty flag and the file are done; an exception propagates instead
			// of producing a status.
			Util.Debug(NewScouting.STATUS_SAVE_START, this);

			// The list reference is read once, so Enter and Exit act on the same object even if
			// the property is given a different list while the lock is held.
			var listCopy = Scout.GeneralPositions;
			// Monitor.Enter sets this to true only when the lock is actually acquired. The finally
			// block therefore releases exactly what was taken, even if Enter itself fails.
			bool lockTaken = false;
			try
			{
				Monitor.Enter(listCopy, ref lockTaken);
				
                // Writes through the property rather than listCopy; both refer to the locked list
                // unless the property was reassigned meanwhile.
                Scout.GeneralPositions[iPos] = SelectedPosition;

				// Marks the current team's data as changed inside the lock, so the flag is set
				// together with the list write.
				GameDesc.Instance.currentTeam.LocalPointer.IsDirty = true;
			}
			finally
			{
				if (lockTaken) Monitor.Exit(listCopy);
			}
			// The templates are kept in the user folder, where the scout reads them at the next start.
			Scout.SaveGeneralPositions();
			return NewScouting.STATUS_SAVE_SUCCESS;
		}
	}
}
