/*
 * Shows and edits a SupportersProfile: Load fetches the profile from the LoadContext with the
 * hosting MainWindow's GameContext and binds five text boxes to its properties, and Save later
 * hands the same profile to ApplyChanges. Every binding uses an Explicit trigger, so edits stay in
 * the boxes until UpdateSource is called on them. Save depends on Load having run first to set the
 * profile field.
 */
namespace App.Views {
    using Norvatec.Framework.GameObjects;
    using System.Windows.Controls;
    using System.Windows;
    using Norvatec;

    internal sealed partial class SupportersProfilePage {

        private SupportersProfile dummyDataSource = null;

        public SupportersProfilePage() {
            this.InitializeComponent();
        }

        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(23152);
            }
        }

        public override void Load(LoadContext ptr) {
            
        // Window.GetWindow must yield a MainWindow; if that cast or GetObject throws, the catch
        // ends Load with none of the bindings set.
        try {
            
                // Connect to Object(s)
                this.dummyDataSource = ptr.GetObject<SupportersProfile>(((MainWindow)Window.GetWindow(this)).GameContext);
                
                // Setup Object Bindings
                this.AddressBox.DataContext = this.dummyDataSource;
                // Box names differ from the bound properties: AddressBox shows ShortName, EmailBox
                // SupporterPitch, PhoneBox Description and NotesBox DisplayName.
                this.AddressBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, new System.Windows.Data.Binding("ShortName") { UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.Explicit });
                this.NameBox.DataContext = this.dummyDataSource;
                this.NameBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, new System.Windows.Data.Binding("Name") { UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.Explicit });
                this.EmailBox.DataContext = this.dummyDataSource;
                this.EmailBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, new System.Windows.Data.Binding("SupporterPitch") { UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.Explicit });
                this.PhoneBox.DataContext = this.dummyDataSource;
                System.Windows.Data.BindingExpressionBase BindingExpressionBase = this.PhoneBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, new System.Windows.Data.Binding("Description") { UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.Explicit });
                this.NotesBox.DataContext = this.dummyDataSource;
                System.Windows.Data.BindingExpressionBase BindingExpressionBase1 = this.NotesBox.SetBinding(System.Windows.Controls.TextBox.TextProperty, new System.Windows.Data.Binding("DisplayName") { UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.Explicit });
                }
                catch (System.Exception ex)
                {
          }
        }

        public override string Save() {
            
            // The member invoked is chosen by an integer read through ResourceBinaryReader, and it
            // runs on this page before ApplyChanges.
            ReflectionHelpers.Invoke(ResourceBinaryReader.ReadInt32(23176), this);
            // The boxes update the profile only on request; the main window then writes it.
            ApplyChanges(this.dummyDataSource);
            return "";
        }
    }
}
