/*
 * Edits one award record. Load fills the nation and continent combos from the page's DataContext,
 * which must be a GameContext2, then resolves the award from its load context against the host
 * database and copies or binds its values into the controls. Save writes the chosen nation and
 * continent back onto that same award and returns a resource string. Load must run before Save, or
 * Save changes nothing.
 */
using System.Linq;

namespace App.Views {
    
    
    internal sealed partial class CompetitionPage : EditorControlBase {
        
        
        #region Fields

        /// <summary>
        /// Award being edited; null until Load resolves it.
        /// </summary>
        private Norvatec.Framework.GameObjects.Award _award;
        
        /// <summary>
        /// Zero means no new competition was picked; Load resets it, so Save then keeps the award's
        /// existing competition.
        /// </summary>
        private LoadContext _competitionPointer = (LoadContext)0;
        #endregion
        
        #region Constructors
        
        public CompetitionPage() {
            this.InitializeComponent();
        }
        
        #endregion
        
        #region Properties
        
        internal override int TrackId {
            get {
                return 2475;
            }
        }

        #endregion
        
        #region Methods
        
        /// <summary>
        /// Combos are filled first so the SelectedValue assignments below can match items. An
        /// exception stops the copying at that step, and Load still returns normally.
        /// </summary>
        public override void Load(LoadContext ptr) {
            this.InitializeCombos();
            this._competitionPointer = (LoadContext)0;
            this._award = ptr.ToAward(this.Host.Database);
            try {
                this.TitleTextBox.Text = this._award.Title;
                this.YearTextBox.Text = this._award.Year;
                this.PrizeTextBox.Text = System.Convert.ToString(this._award.Prize);
                this.RemarksTextBox.DataContext = this._award;
                // The PropertyChanged trigger pushes each keystroke to the award at once, rather
                // than on losing focus.
                System.Windows.Data.Binding binding = new System.Windows.Data.Binding("");
                binding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged;
                this.RemarksTextBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, binding);
                this.NameTextBox.DataContext = this._award;
                binding = new System.Windows.Data.Binding("");
                binding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged;
                this.NameTextBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, binding);
                this.DescriptionTextBox.DataContext = this._award;
                binding = new System.Windows.Data.Binding("");
                binding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged;
                this.DescriptionTextBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, binding);
                // Nation and continent are selected only when set on the award.
                if ((this._award.Nation != null)) {
                    this.NationComboBox.SelectedValue = this._award.Nation.Id;
                }
                if ((this._award.Continent != null)) {
                    this.ContinentComboBox.SelectedValue = this._award.Continent.Id;
                }
                if ((this._award.Competition != null)) {
                    this.CompetitionButton.Content = this._award.Competition.Name;
                }
                // Tag is set even when Competition is null, so the button always reflects the
                // current value.
                this.CompetitionButton.Tag = this._award.Competition;
            }
            catch (System.Exception) {
            }
        }
        
        public override string Save() {
            if ((this._award != null)) {
                // An empty selection casts to null and clears the award's nation or continent.
                this._award.Nation = ((Norvatec.Framework.GameObjects.Nation)(this.NationComboBox.SelectedItem));
                this._award.Continent = ((Norvatec.Framework.GameObjects.Continent)(this.ContinentComboBox.SelectedItem));
                if ((this._competitionPointer != (LoadContext)0)) {
                    this._award.Competition = this._competitionPointer.ToCompetition(this.Host.Database);
                }
            }
            return ResourceText.GetString("");
        }
        
        private void InitializeCombos() {
            // ItemsSource is cleared before Items.Clear because WPF rejects changes to Items while
            // ItemsSource is set.
            this.NationComboBox.ItemsSource = null;
            this.NationComboBox.Items.Clear();
            // Sorted by name and copied with ToList.
            this.NationComboBox.ItemsSource = ((GameContext2)this.DataContext).Nations.OrderBy(nation => nation.Name).ToList();
            this.NationComboBox.DisplayMemberPath = "";
            this.NationComboBox.SelectedValuePath = "";
            this.ContinentComboBox.ItemsSource = null;
            this.ContinentComboBox.Items.Clear();
            this.ContinentComboBox.ItemsSource = ((GameContext2)this.DataContext).Continents.OrderBy(continent => continent.Name).ToList();
            this.ContinentComboBox.DisplayMemberPath = "";
            this.ContinentComboBox.SelectedValuePath = "";
        }

        #endregion
    }
}
