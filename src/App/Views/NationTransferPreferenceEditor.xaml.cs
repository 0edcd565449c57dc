/*
 * Shows one nation transfer preference in a user control. It binds four text boxes to the
 * preference and a nation combo box to its target. SetPreference must run first, while the control
 * sits in a HostView window: it fills the combo from that window's nations sorted by name, then
 * binds the boxes and selects the nation. RegisterSelection later writes the chosen nation back
 * into the same preference object and invokes a further action on this view.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class NationTransferView : UserControl
    {
        /// <summary>
        /// Starts as NationTransferPreference.Null so Preference returns a value before
        /// SetPreference is called.
        /// </summary>
        private NationTransferPreference GameObject = NationTransferPreference.Null;

        public NationTransferView()
        {
            InitializeComponent();
        }

        /// <summary>The preference the view shows.</summary>
        internal NationTransferPreference Preference
        {
            get { return GameObject; }
        }

        /// <summary>
        /// Shows the specified nation transfer preference.
        /// </summary>
        /// <param name="NationTransferPreference">The nation transfer preference.</param>
        public void SetPreference(NationTransferPreference NationTransferPreference)
        {
            GameObject = NationTransferPreference;

            // Loads the combo items before selecting, because the SelectedValue set at the end is
            // matched against these items through SelectedValuePath.
            LoadCountries();

            // Each box gets the preference as its DataContext and a binding whose path and update
            // trigger come from resources, so edits in the box flow into the preference object.
            FourthValueBox.DataContext = GameObject;
            Binding binding = new Binding(ResourceStringReader.ReadString(54342));
            binding.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(15340);
            FourthValueBox.SetBinding(TextBox.TextProperty, binding);

            ThirdValueBox.DataContext = GameObject;
            binding = new Binding(ResourceStringReader.ReadString(54363));
            binding.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(15344);
            ThirdValueBox.SetBinding(TextBox.TextProperty, binding);

            FirstValueBox.DataContext = GameObject;
            binding = new Binding(ResourceStringReader.ReadString(31671));
            binding.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(15348);
            FirstValueBox.SetBinding(TextBox.TextProperty, binding);

            SecondValueBox.DataContext = GameObject;
            binding = new Binding(ResourceStringReader.ReadString(54384));
            binding.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(15352);
            SecondValueBox.SetBinding(TextBox.TextProperty, binding);

            NationCombo.SelectedValue = GameObject.Target.ID;
        }

        public void RegisterSelection()
        {
            try
            {
                // Writes the selected nation back to the shared preference; any exception here or
                // in the following invoke is caught and ignored.
                GameObject.Target = (Nation)NationCombo.SelectedItem;
                ReflectionHelpers.Invoke(ResourceBinaryReader.ReadInt32(15356), this);
            }
            catch
            {
            }
        }

        private void LoadCountries()
        {
            // ItemsSource is cleared first because WPF rejects Items.Clear while an ItemsSource is
            // set.
            NationCombo.ItemsSource = null;
            NationCombo.Items.Clear();
            // Casts the hosting window to HostView, so the view must already sit inside such a
            // window.
            NationCombo.ItemsSource = ((HostView)Window.GetWindow(this)).Nations.OrderBy(nation => nation.Name).ToList();
            NationCombo.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            NationCombo.SelectedValuePath = ResourceStringReader.ReadString(43441);
        }
    }
}
