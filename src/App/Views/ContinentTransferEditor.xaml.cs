/*
 * Edits a continent transfer preference in a WPF user control. SetTransferPreference stores the
 * given preference and fills the continent combo box from the hosting window's continents, sorted
 * by name. It then binds three text boxes to the preference and selects the preference's current
 * continent. Text edits reach the preference as they are typed, but the continent choice is
 * written back only when BindSelectedPreference is called.
 */
using Norvatec.Framework;
using Norvatec.Framework.GameObjects;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views {
    /// <summary>
    /// Interaction logic for ContinentTransferEditor.xaml
    /// </summary>
    internal sealed partial class ContinentTransferView : UserControl {
        
        /// <summary>
        /// Until SetTransferPreference runs, the view shows the shared holder's preference.
        /// </summary>
        private ContinentTransferPreference displayedTransferPreferences = ContinentTransferPreferenceHolder.Preference;
        
        public ContinentTransferView() {
            this.InitializeComponent();
        }

        /// <summary>The preference the view shows.</summary>
        internal ContinentTransferPreference Preference {
            get { return this.displayedTransferPreferences; }
        }
        
        /// <summary>
        /// edits a transfer preference object
        /// </summary>
        public void SetTransferPreference(ContinentTransferPreference preferences) {
            this.displayedTransferPreferences = preferences;
            // This has to run before the selection at the end, so the combo box already has its
            // items and value path when the continent ID is matched. It also needs the control to
            // be inside a HostView window.
            this.InitializeExtraFields();
            this.ShareTextBox.DataContext = this.displayedTransferPreferences;
            // PropertyChanged pushes each keystroke into the preference instead of waiting for the
            // box to lose focus.
            BindingOperations.SetBinding(this.ShareTextBox, TextBox.TextProperty, (new System.Windows.Data.Binding(ResourceStringReader.ReadString(54342)) {
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged}));
            this.SendTextBox.DataContext = this.displayedTransferPreferences;
            BindingOperations.SetBinding(this.SendTextBox, TextBox.TextProperty, (new System.Windows.Data.Binding(ResourceStringReader.ReadString(54363)) {
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged}));
            this.ReceiveTextBox.DataContext = this.displayedTransferPreferences;
            BindingOperations.SetBinding(this.ReceiveTextBox, TextBox.TextProperty, (new System.Windows.Data.Binding(ResourceStringReader.ReadString(31671)) {
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged}));
            this.ContinentComboBox.SelectedValue = this.displayedTransferPreferences.Continent.ID;
        }
        
        /// <summary>
        /// The combo box has no binding, so the caller must call this to commit the chosen
        /// continent. A failing cast is swallowed and the previous continent stays.
        /// </summary>
        public void BindSelectedPreference() {
            try {
                this.displayedTransferPreferences.Continent = (Continent)this.ContinentComboBox.SelectedItem;
            } catch {
            }
        }
        
        private void InitializeExtraFields() {
            this.ContinentComboBox.ItemsSource = SequenceHolder.Sequence;
            this.ContinentComboBox.Items.Clear();
            // Window.GetWindow returns the window that hosts this control, and the cast requires
            // that window to be a HostView.
            this.ContinentComboBox.ItemsSource = ((HostView)Window.GetWindow(this)).AllContinents.OrderBy(cont => cont.Name).ToList();
            this.ContinentComboBox.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            this.ContinentComboBox.SelectedValuePath = ResourceStringReader.ReadString(43441);
        }

    }
}
