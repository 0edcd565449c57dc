/*
 * Shows a club team's tactical familiarity as eight progress bars, each paired with an editable
 * text box. Load resolves the club from the supplied context and the main window's id, then fills
 * the team combo box. The bar values are averages taken over the included players' tactical
 * familiarity records, divided by 5, and each text box takes its text from its bar through a
 * binding. The SetAllToFull command pushes every bar to 100.
 */
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;
using System.Windows;
using System.Windows.Data;
using System.Linq;
using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class FamiliarityWindow : EditorControlBase
    {
        /// <summary>
        /// Created on the first read of SetAllToFullCommand and reused on every later read.
        /// </summary>
        private ICommand _setAllToFullCommand;
        private AbstractClub _club = ClubHolder2.Club;
        private LoadContext _context = LoadContext.Home;
        /// <summary>
        /// Read by GetTacticalFamiliaritiesPerTacticalFormation; this file never reassigns it after
        /// initialisation.
        /// </summary>
        private Team _team = TeamHolder.Team;

        public ICommand SetAllToFullCommand
        {
            get
            {
                return this._setAllToFullCommand ??
                             (this._setAllToFullCommand = new RelayCommand(param => this.ApplySetAllToFull(param), true));
            }
        }

        public FamiliarityWindow()
        {
            InitializeComponent();
            // Registering on MainGrid catches TextChanged as it bubbles up from any TextBox inside
            // the grid, so one handler serves all eight value boxes.
            this.MainGrid.AddHandler(TextBox.TextChangedEvent, new TextChangedEventHandler(this.valueBox_TextChanged));

            // Pointing DataContext at the window itself lets the XAML bind to SetAllToFullCommand.
            this.DataContext = this;
        }

        internal override int TrackId => ResourceBinaryReader.ReadInt32(22476);

        public override void Load(LoadContext ptr)
        {
            try
            {
                // Stored first because the nation lookup below compares each nation's Context with
                // this new instance.
                this._context = ptr;

                // DefineComboItemSource only appends, so clearing here stops a repeated Load from
                // listing the teams twice.
                this.TeamComboBox.Items.Clear();

                // Both casts assume the hosting window's types, and a mismatch throws an exception
                // that the catch below handles.
                var host = (GameContext2)Window.GetWindow(this).DataContext;
                var clubId = ((MainWindow)Window.GetWindow(this)).GameContext;

                // Uses reference equality on the context. When the matching nation differs from
                // StateSlot100.Owner the club is fetched as AbstractClub, otherwise as Club.
                if (host.Nations.Find(nation => object.ReferenceEquals(nation.Context, this._context)) != StateSlot100.Owner)
                {
                    this._club = this._context.GetObject<AbstractClub>(clubId);
                }
                else
                {
                    this._club = this._context.GetObject<Club>(clubId);
                }

                this.DefineComboItemSource();
            }
            catch (Exception ex)
            {
                // Only the message is logged and Load returns, which can leave the combo box empty
                // or partly filled.
                ErrorLogger.Error(ex.Message);
            }
        }

        private void DefineComboItemSource()
        {
            var name = this._club.Name;
            var teams = this._club.Teams;

            foreach (var team in teams)
            {
                // Each team becomes a pair of the Team and its label, so the selected value can
                // carry the Team object itself.
                var teamName = this.GetTeamName(name, team.Priority);
                var generalPriority = this.TeamComboBox.Items.Add(new KeyValuePair<Team, string>(team, teamName));
            }

            // The combo box stays collapsed for one or two teams and appears only at three or
            // more.
            this.TeamComboBox.Visibility = this.TeamComboBox.Items.Count > 2 ? Visibility.Visible : Visibility.Collapsed;
            this.TeamComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            this.TeamComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            this.TeamComboBox.SelectedIndex = 0;
        }

        private string GetTeamName(string clubName, sbyte teamPriority)
        {
            var name = "";
            // The key is built from the priority: for example, priority 2 looks up
            // "Presentation.Files.Languages.Match.TacticalAssistant.2".
            name = ResourceText.Localize(
                $"Presentation.Files.Languages.Match.TacticalAssistant.{teamPriority}",
                true);
            // A result that matches this resource string is swapped for a second localised
            // resource.
            if (string.Equals(name, ResourceStringReader.ReadString(9493)))
            {
                name = ResourceText.Localize(ResourceStringReader.ReadString(9496));
            }
            // An empty suffix leaves the bare club name, and any other suffix is appended after a
            // single space.
            if (string.IsNullOrEmpty(name)) return clubName;

            return $"{clubName} {name}";
        }

        private void CalculatePorgressBarValues()
        {
            var tactics = this.GetTacticalFamiliaritiesPerTacticalFormation();

            // Only entries with positive Familiarity count, each contributing the mean of its role
            // duties' familiarity. Average throws on an empty sequence, so an empty set counts as
            // zero.
            var generalFamiliarity = tactics.Where(f => f.Familiarity > 0)
                .Select(f => f.PositionRoleDuties.Average(d => d.Familiarity)).DefaultIfEmpty().Average() / 5;

            // Unlike the first figure, these include every player, zeros too, so 400 and 300
            // average to 350, and 350 divided by 5 gives 70. DefaultIfEmpty makes an empty team
            // yield 0. Because tactics is a deferred query, each of these lines filters the
            // players again and calls GetTacticalFamiliarity again.
            var generalWeights = tactics.Select(f => f.WeightFamiliarity).DefaultIfEmpty().Average() / 5;
            var generalPosition = tactics.Select(f => f.PostionFamiliarity).DefaultIfEmpty().Average() / 5;
            var generalDuty = tactics.Select(f => f.DutyFamiliarity).DefaultIfEmpty().Average() / 5;
            var generalInstructions = tactics.Select(f => f.InstructionFamiliarity).DefaultIfEmpty().Average() / 5;
            var generalAttributes = tactics.Select(f => f.AttributeFamiliarity).DefaultIfEmpty().Average() / 5;
            var generalCharacteristics = tactics.Select(f => f.CharacteristicFamiliarity).DefaultIfEmpty().Average() / 5;
            var generalRating = tactics.Select(f => f.RatingFamiliarity).DefaultIfEmpty().Average() / 5;

            // Each box is bound to its bar before that bar's value is assigned.
            this.BindValueBox(this.ValueBox1, this.FamiliarityBar1);
            this.FamiliarityBar1.Value = generalFamiliarity;

            this.BindValueBox(this.ValueBox2, this.FamiliarityBar2);
            this.FamiliarityBar2.Value = generalWeights;

            this.BindValueBox(this.ValueBox3, this.FamiliarityBar3);
            this.FamiliarityBar3.Value = generalPosition;

            this.BindValueBox(this.ValueBox4, this.FamiliarityBar4);
            this.FamiliarityBar4.Value = generalDuty;

            this.BindValueBox(this.ValueBox5, this.FamiliarityBar5);
            this.FamiliarityBar5.Value = generalInstructions;

            this.BindValueBox(this.ValueBox6, this.FamiliarityBar6);
            this.FamiliarityBar6.Value = generalAttributes;

            this.BindValueBox(this.ValueBox7, this.FamiliarityBar7);
            this.FamiliarityBar7.Value = generalCharacteristics;

            this.BindValueBox(this.ValueBox8, this.FamiliarityBar8);
            this.FamiliarityBar8.Value = generalRating;
        }

        private void BindValueBox(TextBox valueBox, ProgressBar bar)
        {
            // Making the bar the DataContext resolves the binding path against that bar. The
            // PropertyChanged trigger pushes the text back on every keystroke rather than when
            // focus is lost.
            valueBox.DataContext = bar;
            valueBox.SetBinding(TextBox.TextProperty, new Binding(ResourceStringReader.ReadString(393))
            {
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                StringFormat = ResourceStringReader.ReadString(19112)
            });
        }

        private void SyncValueBoxes()
        {
            // ToString formats with the current culture, without the StringFormat the binding
            // uses.
            this.ValueBox1.Text = this.FamiliarityBar1.Value.ToString();
            this.ValueBox2.Text = this.FamiliarityBar2.Value.ToString();
            this.ValueBox3.Text = this.FamiliarityBar3.Value.ToString();
            this.ValueBox4.Text = this.FamiliarityBar4.Value.ToString();
            this.ValueBox5.Text = this.FamiliarityBar5.Value.ToString();
            this.ValueBox6.Text = this.FamiliarityBar6.Value.ToString();
            this.ValueBox7.Text = this.FamiliarityBar7.Value.ToString();
            this.ValueBox8.Text = this.FamiliarityBar8.Value.ToString();
        }

        private IEnumerable<PlayerTacticalFamiliarity> GetTacticalFamiliaritiesPerTacticalFormation()
        {
            // A team equal to StateSlot100.Owner gives an empty sequence, so every average in
            // CalculatePorgressBarValues comes out 0.
            if (this._team == StateSlot100.Owner)
            {
                return Enumerable.Empty<PlayerTacticalFamiliarity>();
            }

            // Any() runs the filter once for this check, and the Select below runs it again when
            // the caller enumerates.
            var players = ((IEnumerable<Player>)this._team.GetPlayers()).Where(this.IsPlayerIncluded);
            if (players == null || !players.Any())
            {
                return Enumerable.Empty<PlayerTacticalFamiliarity>();
            }

            return players.Select(player => player.GetTacticalFamiliarity());
        }

        public void ApplySetAllToFull(object param)
        {
            // Only the exact, case-sensitive text "true" acts, and a null parameter throws at
            // ToString.
            if (string.Equals(param.ToString(), "true"))
                this.UpdateProgressBars(100);
        }

        private void UpdateProgressBars(int value)
        {
            // Only the bars are written here; the value boxes are left untouched.
            this.FamiliarityBar1.Value = value;
            this.FamiliarityBar2.Value = value;
            this.FamiliarityBar3.Value = value;
            this.FamiliarityBar4.Value = value;
            this.FamiliarityBar5.Value = value;
            this.FamiliarityBar6.Value = value;
            this.FamiliarityBar7.Value = value;
            this.FamiliarityBar8.Value = value;
        }
    }
}
