#pragma warning disable 1591

using System.Linq;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    
    
    /// <summary>
    /// RegionSettingsPage
    /// </summary>
    internal sealed partial class RegionSettingsPage : EditorControlBase, System.Windows.Markup.IComponentConnector {
        
        private LocalRegion region;
        
        internal System.Windows.Controls.GroupBox RegionGroup;
        
        internal System.Windows.Controls.Label TitleLabel;
        
        internal System.Windows.Controls.TextBox PopulationBox;
        
        internal System.Windows.Controls.TextBox AreaBox;
        
        internal System.Windows.Controls.TextBox CodeBox;
        
        internal System.Windows.Controls.TextBox RegionNameBox;
        
        internal System.Windows.Controls.ComboBox NationComboBox;
        
        internal System.Windows.Controls.TextBox StatusBox;
        
        internal System.Windows.Controls.Button LanguageLinkButton;
        
        internal System.Windows.Controls.Button ChangeLanguageButton;
        
        internal System.Windows.Controls.TextBox NotesBox;
        
        private bool isContentLoaded;
        
        private LoadContext context = (LoadContext)ResourceBinaryReader.ReadInt32(29788);
        
        public RegionSettingsPage() {
            this.InitializeComponent();
        }
        
        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(29732);
            }
        }
        
        public override void Load(LoadContext ptr) {
            this.PopulateNations();
            this.region = ptr.GetObject<LocalRegion>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);
            try {
                this.context = (LoadContext)ResourceBinaryReader.ReadInt32(29736);
                this.StatusBox.Text = region.Id.ToString();
                this.NotesBox.Text = this.region.Name;
                if (this.region.Language != StateSlot100.Owner) {
                    this.LanguageLinkButton.Content = this.region.Language.Name;
                    this.LanguageLinkButton.Tag = this.region.Language;
                }
                this.RegionNameBox.DataContext = this.region;
                System.Windows.Controls.TextBox nameBox = this.RegionNameBox;
                System.Windows.DependencyProperty textProperty = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding = new System.Windows.Data.Binding(ResourceStringReader.ReadString(107472));
                binding.UpdateSourceTrigger = (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(29740);
                nameBox.SetBinding(textProperty, binding);
                if (this.region.Nation != StateSlot100.Owner) {
                    this.NationComboBox.SelectedValue = region.Nation.Id;
                }
                else {
                    this.NationComboBox.SelectedValue = ObjectHolder01.Value;
                }
            }
            catch (System.Exception) {
            }
        }
        
        private void PopulateNations() {
            this.NationComboBox.ItemsSource = SequenceHolder.Sequence;
            this.NationComboBox.Items.Clear();
            System.Windows.Controls.ComboBox nationBox = this.NationComboBox;
            System.Collections.Generic.List<Nation> nations = ((GameContext2)System.Windows.Window.GetWindow(this).DataContext).Nations;
            nationBox.ItemsSource = nations.OrderBy(nation => nation.Name).ToList();
            this.NationComboBox.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            this.NationComboBox.SelectedValuePath = ResourceStringReader.ReadString(43441);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (this.isContentLoaded) {
                return;
            }
            this.isContentLoaded = ResourceBinaryReader.ReadInt32(29772) != 0;
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(107860), (System.UriKind)ResourceBinaryReader.ReadInt32(29776));
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId - ResourceBinaryReader.ReadInt32(29780)) {
                case 0:
                    this.RegionGroup = (System.Windows.Controls.GroupBox)target;
                    break;
                case 1:
                    this.TitleLabel = (System.Windows.Controls.Label)target;
                    break;
                case 2:
                    this.PopulationBox = target as System.Windows.Controls.TextBox;
                    break;
                case 3:
                    this.AreaBox = target as System.Windows.Controls.TextBox;
                    break;
                case 4:
                    this.CodeBox = target as System.Windows.Controls.TextBox;
                    break;
                case 5:
                    this.RegionNameBox = target as System.Windows.Controls.TextBox;
                    break;
                case 6:
                    this.NationComboBox = (System.Windows.Controls.ComboBox)target;
                    break;
                case 7:
                    this.StatusBox = target as System.Windows.Controls.TextBox;
                    break;
                case 8:
                    this.LanguageLinkButton = (System.Windows.Controls.Button)target;
                    this.LanguageLinkButton.Click += new System.Windows.RoutedEventHandler(this.clkLbl_Language_Click);
                    break;
                case 9:
                    this.ChangeLanguageButton = (System.Windows.Controls.Button)target;
                    this.ChangeLanguageButton.Click += new System.Windows.RoutedEventHandler(this.btnChange_Language_Click);
                    break;
                case 10:
                    this.NotesBox = target as System.Windows.Controls.TextBox;
                    break;
                default:
                    this.isContentLoaded = ResourceBinaryReader.ReadInt32(29784) != 0;
                    break;
            }
        }
    }
}

#pragma warning restore 1591
