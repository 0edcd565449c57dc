namespace App.Views {
    
    
    internal sealed partial class CityDetailsPage : EditorControlBase, System.Windows.Markup.IComponentConnector {    
        
        private Norvatec.Framework.GameObjects.City city;
        
        internal System.Windows.Controls.GroupBox cityGroupBox;
        
        internal System.Windows.Controls.Label nameLabel;
        
        internal System.Windows.Controls.Label populationLabel;
        
        internal System.Windows.Controls.Label areaLabel;
        
        internal System.Windows.Controls.Label regionLabel;
        
        internal System.Windows.Controls.Label weatherLabel;
        
        internal System.Windows.Controls.Label languageLabel;
        
        internal System.Windows.Controls.TextBox nameTextBox;
        
        internal System.Windows.Controls.TextBox populationTextBox;
        
        internal System.Windows.Controls.TextBox areaTextBox;
        
        internal System.Windows.Controls.TextBox notesTextBox;
        
        internal System.Windows.Controls.ComboBox regionComboBox;
        
        internal System.Windows.Controls.ComboBox nationComboBox;
        
        internal System.Windows.Controls.TextBox languageTextBox;
        
        internal System.Windows.Controls.Button localRegionLinkButton;
        
        internal System.Windows.Controls.Button changeLocalRegionButton;
        
        internal System.Windows.Controls.Button weatherLinkButton;
        
        internal System.Windows.Controls.Button changeWeatherButton;
        
        private bool isContentLoaded;
        
        private LoadContext secondaryContext = (LoadContext)ResourceBinaryReader.ReadInt32(27812);
        
        private LoadContext primaryContext = (LoadContext)ResourceBinaryReader.ReadInt32(27816);
        
        public CityDetailsPage() {
            this.InitializeComponent();
        }

        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(27684);
            }
        }
        
        public override void Load(LoadContext ptr) {
            this.FillComboBoxes();
            this.city = ptr.GetObject<Norvatec.Framework.GameObjects.City>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);
            try {
                this.primaryContext = (LoadContext)ResourceBinaryReader.ReadInt32(27688);
                this.secondaryContext = (LoadContext)ResourceBinaryReader.ReadInt32(27692);
                this.languageTextBox.Text = city.Id.ToString();
                this.localRegionLinkButton.Content = this.city.LocalRegion.Name;
                this.weatherLinkButton.Content = this.city.Weather.Name;
                this.weatherLinkButton.Tag = this.city.Weather;
                this.localRegionLinkButton.Tag = this.city.LocalRegion;
                this.nameTextBox.DataContext = this.city;
                System.Windows.Controls.TextBox textboxInstance = this.nameTextBox;
                System.Windows.DependencyProperty dependencyProperty = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding = new System.Windows.Data.Binding(ResourceStringReader.ReadString(101717));
                binding.UpdateSourceTrigger = (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(27696);
                System.Windows.Data.BindingExpressionBase bindingExpression = textboxInstance.SetBinding(dependencyProperty, binding);
                this.notesTextBox.DataContext = this.city;
                System.Windows.Controls.TextBox textboxInstance1 = this.notesTextBox;
                System.Windows.DependencyProperty dependencyProperty1 = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding1 = new System.Windows.Data.Binding(ResourceStringReader.ReadString(101734));
                binding1.UpdateSourceTrigger = (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(27700);
                System.Windows.Data.BindingExpressionBase bindingExpression1 = textboxInstance1.SetBinding(dependencyProperty1, binding1);
                this.areaTextBox.DataContext = this.city;
                System.Windows.Controls.TextBox textboxInstance2 = this.areaTextBox;
                System.Windows.DependencyProperty dependencyProperty2 = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding2 = new System.Windows.Data.Binding(ResourceStringReader.ReadString(101753));
                binding2.UpdateSourceTrigger = (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(27704);
                System.Windows.Data.BindingExpressionBase bindingExpression2 = textboxInstance2.SetBinding(dependencyProperty2, binding2);
                this.populationTextBox.DataContext = this.city;
                System.Windows.Controls.TextBox textboxInstance3 = this.populationTextBox;
                System.Windows.DependencyProperty dependencyProperty3 = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding3 = new System.Windows.Data.Binding(ResourceStringReader.ReadString(101770));
                binding3.UpdateSourceTrigger = (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(27708);
                System.Windows.Data.BindingExpressionBase bindingExpression3 = textboxInstance3.SetBinding(dependencyProperty3, binding3);
                this.regionComboBox.SelectedIndex = this.city.RegionNumber;
                this.nationComboBox.SelectedValue = city.Nation.Id;
            }
            catch (System.Exception) {
            }
        }
        
        public override string Save() {
            if (this.city != StateSlot100.Owner) {
                ReflectionHelpers.Record(ResourceBinaryReader.ReadInt32(27712), this);
                this.city.Nation = (Norvatec.Framework.GameObjects.Nation)this.nationComboBox.SelectedItem;
                if ((this.regionComboBox.SelectedIndex < ResourceBinaryReader.ReadInt32(27716) ? 1 : 0) == ResourceBinaryReader.ReadInt32(27720)) this.city.RegionNumber = (sbyte)this.regionComboBox.SelectedIndex;
                if (!this.secondaryContext.Equals((LoadContext)ResourceBinaryReader.ReadInt32(27724))) this.city.LocalRegion = this.secondaryContext.GetObject<Norvatec.Framework.GameObjects.LocalRegion>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);
                if (!this.primaryContext.Equals((LoadContext)ResourceBinaryReader.ReadInt32(27728))) this.city.Weather = this.primaryContext.GetObject<Norvatec.Framework.GameObjects.Weather>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);
            }
            return ResourceText.Translate(ResourceStringReader.ReadString(101789));
        }
        
        private void FillComboBoxes() {
            this.nationComboBox.ItemsSource = SequenceHolder.Sequence;
            this.nationComboBox.Items.Clear();
            System.Windows.Controls.ComboBox nationBox = this.nationComboBox;

            System.Collections.Generic.List<Norvatec.Framework.GameObjects.Nation> nations = ((GameContext2)System.Windows.Window.GetWindow(this).DataContext).Nations;
            System.Func<Norvatec.Framework.GameObjects.Nation, string> nameSelector = NationSortKeys.nationNameSelector;
            if (nameSelector == null) {
                nameSelector = new System.Func<Norvatec.Framework.GameObjects.Nation, string>(NationSortKeys.Instance.GetNationName);
                NationSortKeys.nationNameSelector = nameSelector;
            }
            System.Collections.Generic.IEnumerable<Norvatec.Framework.GameObjects.Nation> sortedNations = System.Linq.Enumerable.OrderBy<Norvatec.Framework.GameObjects.Nation, string>(nations, nameSelector);

            nationBox.ItemsSource = System.Linq.Enumerable.ToList<Norvatec.Framework.GameObjects.Nation>(sortedNations);
            this.nationComboBox.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            this.nationComboBox.SelectedValuePath = ResourceStringReader.ReadString(43441);
            this.regionComboBox.Items.Clear();
            for (int regionNumber = ResourceBinaryReader.ReadInt32(27732); (regionNumber > ResourceBinaryReader.ReadInt32(27740) ? 1 : 0) == ResourceBinaryReader.ReadInt32(27744); regionNumber = regionNumber + ResourceBinaryReader.ReadInt32(27736)) {
                int index = this.regionComboBox.Items.Add(ResourceText.Translate(string.Concat(ResourceStringReader.ReadString(101880), regionNumber, ResourceStringReader.ReadString(9480))));
            }

        }
        
        private void btnChange_Language_Click(object sender, System.Windows.RoutedEventArgs e) {
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (this.isContentLoaded) {
                return;
            }
            this.isContentLoaded = ResourceBinaryReader.ReadInt32(27796) != 0;
            System.Uri resourceLocater = Slot40.Invoke(ResourceStringReader.ReadString(102498), (System.UriKind)ResourceBinaryReader.ReadInt32(27800));
            ComponentLoader.Invoke(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return Holder85.Invoke(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            int id = connectionId;
            switch ((id - ResourceBinaryReader.ReadInt32(27804))) {
                case 0:
                    this.cityGroupBox = GroupBoxCast.CastToGroupBox(target);
                    return ;
                case 1:
                    this.nameLabel = LabelCast.ToLabel(target);
                    return ;
                case 2:
                    this.populationLabel = LabelCast.ToLabel(target);
                    return ;
                case 3:
                    this.areaLabel = LabelCast.ToLabel(target);
                    return ;
                case 4:
                    this.regionLabel = LabelCast.ToLabel(target);
                    return ;
                case 5:
                    this.weatherLabel = LabelCast.ToLabel(target);
                    return ;
                case 6:
                    this.languageLabel = LabelCast.ToLabel(target);
                    return ;
                case 7:
                    this.nameTextBox = TextBoxCasts.AsTextBox(target);
                    return ;
                case 8:
                    this.populationTextBox = TextBoxCasts.AsTextBox(target);
                    return ;
                case 9:
                    this.areaTextBox = TextBoxCasts.AsTextBox(target);
                    return ;
                case 10:
                    this.notesTextBox = TextBoxCasts.AsTextBox(target);
                    return ;
                case 11:
                    this.regionComboBox = ComboBoxCaster.CastToComboBox(target);
                    return ;
                case 12:
                    this.nationComboBox = ComboBoxCaster.CastToComboBox(target);
                    return ;
                case 13:
                    this.languageTextBox = TextBoxCasts.AsTextBox(target);
                    return ;
                case 14:
                    this.localRegionLinkButton = ButtonCaster.CastToButton(target);
                    SharedSlot116.Call(this.localRegionLinkButton, new System.Windows.RoutedEventHandler(this.clkLbl_LocalRegion_Click));
                    return ;
                case 15:
                    this.changeLocalRegionButton = ButtonCaster.CastToButton(target);
                    SharedSlot116.Call(this.changeLocalRegionButton, new System.Windows.RoutedEventHandler(this.btnChange_LocalRegion_Click));
                    return ;
                case 16:
                    this.weatherLinkButton = ButtonCaster.CastToButton(target);
                    SharedSlot116.Call(this.weatherLinkButton, new System.Windows.RoutedEventHandler(this.clkLbl_Weather_Click));
                    return ;
                case 17:
                    this.changeWeatherButton = ButtonCaster.CastToButton(target);
                    SharedSlot116.Call(this.changeWeatherButton, new System.Windows.RoutedEventHandler(this.btnChange_Weather_Click));
                    return ;
            }
            this.isContentLoaded = ResourceBinaryReader.ReadInt32(27808) != 0;
        }

        [global::System.Serializable]
        internal sealed class NationSortKeys {
            
            public static System.Func<Norvatec.Framework.GameObjects.Nation, string> nationNameSelector;
            
            public static readonly CityDetailsPage.NationSortKeys Instance = new CityDetailsPage.NationSortKeys();
            
            public NationSortKeys() {
            }
            
            internal string GetNationName(Norvatec.Framework.GameObjects.Nation nation) => nation.Name;
        }
    }
}
