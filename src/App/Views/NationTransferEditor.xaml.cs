/*
 * Edits a nation transfer preference in a WPF user control. SetTransferPreference keeps the given
 * preference and loads the nation combo box with the hosting window's nations, ordered by name. It
 * then binds four text boxes to the preference and selects its current nation by ID. Typed values
 * go straight into the preference. The nation choice is copied back only when
 * BindSelectedPreference is called, so callers should call it before they read Preference.
 */
using Norvatec.Framework;
using Norvatec.Framework.GameObjects;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views {
    /// <summary>
    /// Interaction logic for NationTransferEditor.xaml
    /// </summary>
    internal sealed partial class NationTransferView2 : UserControl {
        
        /// <summary>
        /// This is the shared holder's preference, shown until SetTransferPreference replaces it.
        /// </summary>
        private NationTransferPreference displayedTransferPreferences = NationTransferPreferenceHolder.Preference;
        
        public NationTransferView2() {
            this.InitializeComponent();
        }

        /// <summary>The preference the view shows.</summary>
        internal NationTransferPreference Preference {
            get { return this.displayedTransferPreferences; }
        }
        
        public void SetTransferPreference(NationTransferPreference preferences) {
            this.displayedTransferPreferences = preferences;
            // This runs first because the combo box needs its items and SelectedValuePath before
            // the nation ID can be matched. The hosting window must be a HostView.
            this.InitializeExtraFields();
            this.ShareTextBox.DataContext = this.displayedTransferPreferences;
            // With PropertyChanged, each keystroke updates the preference rather than only on
            // losing focus.
            BindingOperations.SetBinding(this.ShareTextBox, TextBox.TextProperty, (new System.Windows.Data.Binding(ResourceStringReader.ReadString(54342)) {
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged}));
            this.SendTextBox.DataContext = this.displayedTransferPreferences;
            BindingOperations.SetBinding(this.SendTextBox, TextBox.TextProperty, (new System.Windows.Data.Binding(ResourceStringReader.ReadString(54363)) {
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged}));
            this.ReceiveTextBox.DataContext = this.displayedTransferPreferences;
            BindingOperations.SetBinding(this.ReceiveTextBox, TextBox.TextProperty, (new System.Windows.Data.Binding(ResourceStringReader.ReadString(31671)) {
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged}));
            // This fourth text box is not in the continent editor.
            this.KeepTextBox.DataContext = this.displayedTransferPreferences;
            BindingOperations.SetBinding(this.KeepTextBox, TextBox.TextProperty, (new System.Windows.Data.Binding(ResourceStringReader.ReadString(54384)) {
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged}));
            this.NationComboBox.SelectedValue = this.displayedTransferPreferences.Nation.ID;
        }
        
        /// <summary>
        /// The combo box selection is not bound, so this copies it into the preference by hand. Any
        /// exception from the cast is swallowed, leaving the old nation in place.
        /// </summary>
        public void BindSelectedPreference() {
            try {
                this.displayedTransferPreferences.Nation = (Nation)this.NationComboBox.SelectedItem;
            } catch {
            }
        }
        
        private void InitializeExtraFields() {
            this.NationComboBox.ItemsSource = SequenceHolder.Sequence;
            this.NationComboBox.Items.Clear();
            // Window.GetWindow returns the hosting window, and the cast means the control only
            // works inside a HostView.
            this.NationComboBox.ItemsSource = ((HostView)Window.GetWindow(this)).AllNations.OrderBy(n => n.Name).ToList();
            this.NationComboBox.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            this.NationComboBox.SelectedValuePath = ResourceStringReader.ReadString(43441);
        }

	}
}
