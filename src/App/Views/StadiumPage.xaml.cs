/*
 * WPF code-behind for an editor page that shows and edits one Stadium. Load fills the lookup combo
 * boxes first, then resolves the Stadium from the window's DataContext through the LoadContext and
 * spreads its values over the controls. Some values are written once as text or as a selected
 * value, such as the dates, the combo choices and the labels on the link buttons. Most others are
 * bound to properties of the same Stadium object. The seat-colour handler reads and writes that
 * object too, so Load must have run before the button is clicked. If Load throws, the error is
 * logged and swallowed, and controls filled before the failure keep what they were given.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for StadiumPage.xaml
    /// </summary>
    internal sealed partial class StadiumPage2 : EditorControlBase
    {
        #region Fields

        /// <summary>
        /// The Stadium being edited. Load sets it from the LoadContext, the seat-colour handler
        /// reads and writes it, and CommitChanges replaces it with Globals.Stadium.
        /// </summary>
        private Stadium _data;
        /// <summary>
        /// Copies of the global location, club and stadium. They are taken in the constructor and
        /// taken again in Load, so they match the globals as they stand when the page loads.
        /// </summary>
        private City _loc;
        private AbstractClub _club;
        private Stadium _stadium;
        /// <summary>
        /// Last colour chosen in the seat colour dialog. It starts as a default Color, with all
        /// four channels zero, until the dialog has been used.
        /// </summary>
        private Color _seatColour;
        #endregion

        #region Constructors

        public StadiumPage2()
        {
            // The globals are read before InitializeComponent, so these fields are set even if
            // building the XAML fails.
            _club = Globals.Club;
            _loc = Globals.Location;
            _stadium = Globals.Stadium;
            _seatColour = new Color();

            // Creates the named controls from the XAML; every control field used by Load and the
            // click handler is null before this call.
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Overrides the base member with the fixed value 1 for this page.
        /// </summary>
        internal override int TrackId
        {
            get { return 1; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each combo box gets pairs of an enum key and a localized label. DisplayMemberPath
        /// "Value" shows the label, and SelectedValuePath "Key" lets Load set SelectedValue to the
        /// enum value itself. Clearing the items first keeps repeated Load calls from adding
        /// duplicates.
        /// </summary>
        private void initialiseLookups()
        {
            pitchTypeComboBox.Items.Clear();
            // The pitch type labels call StringLocalizer.Get with only a key, while the other
            // lists also pass an English fallback text.
            pitchTypeComboBox.Items.Add(new KeyValuePair<PitchType, string>(PitchType.Grass, StringLocalizer.Get("PitchType_Grass")));
            pitchTypeComboBox.Items.Add(new KeyValuePair<PitchType, string>(PitchType.Artificial, StringLocalizer.Get("PitchType_Artificial")));
            pitchTypeComboBox.Items.Add(new KeyValuePair<PitchType, string>(PitchType.Hybrid, StringLocalizer.Get("PitchType_Hybrid")));
            pitchTypeComboBox.Items.Add(new KeyValuePair<PitchType, string>(PitchType.Sand, StringLocalizer.Get("PitchType_Sand")));
            pitchTypeComboBox.Items.Add(new KeyValuePair<PitchType, string>(PitchType.Clay, StringLocalizer.Get("PitchType_Clay")));
            pitchTypeComboBox.Items.Add(new KeyValuePair<PitchType, string>(PitchType.Gravel, StringLocalizer.Get("PitchType_Gravel")));
            pitchTypeComboBox.Items.Add(new KeyValuePair<PitchType, string>(PitchType.Dirt, StringLocalizer.Get("PitchType_Dirt")));
            pitchTypeComboBox.DisplayMemberPath = "Value";
            pitchTypeComboBox.SelectedValuePath = "Key";

            deteriorationComboBox.Items.Clear();
            deteriorationComboBox.Items.Add(new KeyValuePair<PitchDeteriorationRate, string>(PitchDeteriorationRate.Slow, StringLocalizer.Get("PitchDeterioration_Slow", "Slow")));
            deteriorationComboBox.Items.Add(new KeyValuePair<PitchDeteriorationRate, string>(PitchDeteriorationRate.Normal, StringLocalizer.Get("PitchDeterioration_Normal", "Normal")));
            deteriorationComboBox.Items.Add(new KeyValuePair<PitchDeteriorationRate, string>(PitchDeteriorationRate.Fast, StringLocalizer.Get("PitchDeterioration_Fast", "Fast")));
            deteriorationComboBox.DisplayMemberPath = "Value";
            deteriorationComboBox.SelectedValuePath = "Key";

            stadiumStateComboBox.Items.Clear();
            stadiumStateComboBox.Items.Add(new KeyValuePair<StadiumState, string>(StadiumState.Normal, StringLocalizer.Get("StadiumState_Normal", "Normal")));
            stadiumStateComboBox.Items.Add(new KeyValuePair<StadiumState, string>(StadiumState.UnderConstruction, StringLocalizer.Get("StadiumState_UnderConstruction", "Under construction")));
            stadiumStateComboBox.Items.Add(new KeyValuePair<StadiumState, string>(StadiumState.UnderRedevelopment, StringLocalizer.Get("StadiumState_UnderRedevelopment", "Under redevelopment")));
            stadiumStateComboBox.Items.Add(new KeyValuePair<StadiumState, string>(StadiumState.Closed, StringLocalizer.Get("StadiumState_Closed", "Closed")));
            stadiumStateComboBox.Items.Add(new KeyValuePair<StadiumState, string>(StadiumState.Demolished, StringLocalizer.Get("StadiumState_Demolished", "Demolished")));
            stadiumStateComboBox.DisplayMemberPath = "Value";
            stadiumStateComboBox.SelectedValuePath = "Key";

            // Backs _data.Coverage in Load.
            matchesComboBox.Items.Clear();
            matchesComboBox.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.None, StringLocalizer.Get("StadiumMatches_None", "None")));
            matchesComboBox.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.Few, StringLocalizer.Get("StadiumMatches_Few", "Few")));
            matchesComboBox.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.Some, StringLocalizer.Get("StadiumMatches_Some", "Some")));
            matchesComboBox.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.Most, StringLocalizer.Get("StadiumMatches_Most", "Most")));
            matchesComboBox.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.All, StringLocalizer.Get("StadiumMatches_All", "All")));
            matchesComboBox.DisplayMemberPath = "Value";
            matchesComboBox.SelectedValuePath = "Key";

            // Same five entries as matchesComboBox, held as separate items; this list backs
            // _data.CoverageDome in Load.
            matchesComboBox2.Items.Clear();
            matchesComboBox2.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.None, StringLocalizer.Get("StadiumMatches_None", "None")));
            matchesComboBox2.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.Few, StringLocalizer.Get("StadiumMatches_Few", "Few")));
            matchesComboBox2.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.Some, StringLocalizer.Get("StadiumMatches_Some", "Some")));
            matchesComboBox2.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.Most, StringLocalizer.Get("StadiumMatches_Most", "Most")));
            matchesComboBox2.Items.Add(new KeyValuePair<StadiumMatches, string>(StadiumMatches.All, StringLocalizer.Get("StadiumMatches_All", "All")));
            matchesComboBox2.DisplayMemberPath = "Value";
            matchesComboBox2.SelectedValuePath = "Key";
        }

        /// <summary>
        /// Order matters here. The lookups must exist before SelectedValue is assigned, or no item
        /// would match the enum value and the selection would stay empty. _data must be resolved
        /// before any control reads from it.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            try {
                initialiseLookups();
                // If the page is not hosted in a window, Window.GetWindow returns null; reading
                // DataContext then throws, and the catch below logs it, leaving the page unfilled.
                _data = ptr.Resolve<Stadium>(Window.GetWindow(this).DataContext);
                _stadium = Globals.Stadium;
                _loc = Globals.Location;
                _club = Globals.Club;

                infoGroup.Visibility = Visibility.Visible;
                addressTextBox.Text = Convert.ToString(_data.Address);

                // Each link button shows the linked object's name, or empty text when there is
                // none, and keeps the object itself in Tag, null included.
                if (_data.Location != null)
                {
                    changeLocationButton.Content = _data.Location.Name;
                } else changeLocationButton.Content = "";
                changeLocationButton.Tag = _data.Location;

                if (_data.Owner != null)
                {
                    changeOwnerButton.Content = _data.Owner.Name;
                }
                else changeOwnerButton.Content = "";
                changeOwnerButton.Tag = _data.Owner;

                if (_data.NearbyStadium != null)
                {
                    nearbyStadiumButton.Content = _data.NearbyStadium.Name;
                }
                else nearbyStadiumButton.Content = "";
                nearbyStadiumButton.Tag = _data.NearbyStadium;

                nameTextBox.Text = _data.Name;
                // Puts the caret after the last character so typing continues at the end of the
                // name.
                nameTextBox.CaretIndex = nameTextBox.Text.Length;
                // Dates use the fixed pattern dd/MM/yyyy with en-GB rules, whatever the user's
                // culture; for example, 5 March 1998 becomes "05/03/1998". These texts are set
                // once and are not bound.
                openedTextBox.Text = _data.OpenedDate.ToString("dd/MM/yyyy", new CultureInfo("en-GB"));
                builtTextBox.Text = _data.BuiltDate.ToString("dd/MM/yyyy", new CultureInfo("en-GB"));

                // Each bound control gets _data as its own DataContext, so the binding path
                // resolves against the Stadium and not against an inherited context. With
                // UpdateSourceTrigger.Default, a TextBox.Text binding writes back to the source
                // when the box loses focus.
                ownerTextBox.DataContext = _data;
                ownerTextBox.SetBinding(TextBox.TextProperty, new Binding("Owner") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                capacityTextBox.DataContext = _data;
                capacityTextBox.SetBinding(TextBox.TextProperty, new Binding("Capacity") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                turfTextBox.DataContext = _data;
                turfTextBox.SetBinding(TextBox.TextProperty, new Binding("Turf") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                yearTextBox.DataContext = _data;
                yearTextBox.SetBinding(TextBox.TextProperty, new Binding("Year") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                floodlightTextBox.DataContext = _data;
                floodlightTextBox.SetBinding(TextBox.TextProperty, new Binding("Floodlight") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                standsTextBox.DataContext = _data;
                standsTextBox.SetBinding(TextBox.TextProperty, new Binding("Stands") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                pitchDepthTextBox.DataContext = _data;
                pitchDepthTextBox.SetBinding(TextBox.TextProperty, new Binding("PitchDepth") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                pitchWidthTextBox.DataContext = _data;
                pitchWidthTextBox.SetBinding(TextBox.TextProperty, new Binding("PitchWidth") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                pitchLengthTextBox.DataContext = _data;
                pitchLengthTextBox.SetBinding(TextBox.TextProperty, new Binding("PitchLength") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                attendanceTextBox.DataContext = _data;
                attendanceTextBox.SetBinding(TextBox.TextProperty, new Binding("Attendance") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                // CheckBox IsChecked bindings are two-way by default in WPF, so ticking the box
                // updates the property on _data.
                isCoveredCheckBox.DataContext = _data;
                isCoveredCheckBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsCovered") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                // The deterioration, state and coverage choices are set once from _data as
                // selected values, unlike the bound text boxes around them.
                deteriorationComboBox.SelectedValue = _data.PitchDetoriation;
                drainageTextBox.DataContext = _data;
                drainageTextBox.SetBinding(TextBox.TextProperty, new Binding("Drainage") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                lightingTextBox.Text = _data.LightingDate.ToString("dd/MM/yyyy", new CultureInfo("en-GB"));
                gatesTextBox.Text = _data.GatesDate.ToString("dd/MM/yyyy", new CultureInfo("en-GB"));
                capacityLimitTextBox.DataContext = _data;
                capacityLimitTextBox.SetBinding(TextBox.TextProperty, new Binding("CapacityLimit") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                seatCountTextBox.DataContext = _data;
                seatCountTextBox.SetBinding(TextBox.TextProperty, new Binding("SeatCount") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                stadiumStateComboBox.SelectedValue = _data.StadiumState;
                stateTextBox.DataContext = _data;
                stateTextBox.SetBinding(TextBox.TextProperty, new Binding("State") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                matchesComboBox.SelectedValue = _data.Coverage;
                matchesComboBox2.SelectedValue = _data.CoverageDome;
                hasFloodlightCheckBox.DataContext = _data;
                hasFloodlightCheckBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("HasFloodlight") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                hasRoofCheckBox.DataContext = _data;
                hasRoofCheckBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("HasRoof") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                hasCoverCheckBox.DataContext = _data;
                hasCoverCheckBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("HasCover") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                hasUnderSoilHeatingCheckBox.DataContext = _data;
                hasUnderSoilHeatingCheckBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("HasUnderSoilHeating") { UpdateSourceTrigger = UpdateSourceTrigger.Default });
                // The stored seat colour is turned into a WPF Color by ColorConversions.ToColor
                // and shown as a solid brush on the button.
                seatColourButton.Background = new System.Windows.Media.SolidColorBrush(ColorConversions.ToColor(_data.SeatColour));
                pitchTypeComboBox.SelectedValue = _data.PitchType;
            }
            catch(Exception ex)
            {
                // Two log entries are written: one with this page's context name and Error
                // severity, and one carrying the exception itself.
                ErrorLogger.AddErrorLog("StadiumPage.load", "", ErrorSeverity.Error);
                ErrorCategories.Log.Error(ex);
            }
            
        }

        public override void CommitChanges()
        {
            // _data is pointed at Globals.Stadium before the base class commits.
            _data = Globals.Stadium;
            base.CommitChanges();
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
        }


        /// <summary>
        /// Opens the Windows Forms colour dialog, preset to the stored seat colour. The pick is
        /// kept in _seatColour, shown on the button and written into _data.SeatColour.
        /// </summary>
        private void btnSeatColour_Click(object sender, RoutedEventArgs e)
        {
            // The dialog opens preset to the red, green and blue parts of the stored seat colour.
            HsvColor seatColour = _data.SeatColour;
            System.Windows.Forms.ColorDialog dlg = new System.Windows.Forms.ColorDialog();
            dlg.Color = System.Drawing.Color.FromArgb(seatColour.SeatColourR, seatColour.SeatColourG, seatColour.SeatColourB);

            System.Windows.Forms.DialogResult result = dlg.ShowDialog();

            // Color.FromRgb sets alpha to fully opaque, so the kept colour only carries the red,
            // green and blue channels taken from the dialog.
            _seatColour = Color.FromRgb(dlg.Color.R, dlg.Color.G, dlg.Color.B);
            // The Stadium stores the pick as an HsvColor built from those three components, and
            // the button brush below uses the same RGB value.
            _data.SeatColour = HsvColor.FromComponents(_seatColour.R, _seatColour.G, _seatColour.B);

            seatColourButton.Background = new System.Windows.Media.SolidColorBrush(_seatColour);


        }

        #endregion


    }
}
