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
        
        private LoadContext secondaryContext = ReferencedTypeFactory01.CreateReferencedType01(ResourceBinaryReader.ReadInt32(27812));
        
        private LoadContext primaryContext = ReferencedTypeFactory01.CreateReferencedType01(ResourceBinaryReader.ReadInt32(27816));
        
        public CityDetailsPage() {
            InstanceHolder1322.Invoke(this);
        }

        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(27684);
            }
        }
        
        public override void Load(LoadContext ptr) {
            this.FillComboBoxes();
            this.city = StateSlot032.Invoke(ptr, InstanceHolder1214.Call(SingletonHolder028.Invoke(this)));
            try {
                this.primaryContext = ReferencedTypeFactory01.CreateReferencedType01(ResourceBinaryReader.ReadInt32(27688));
                this.secondaryContext = ReferencedTypeFactory01.CreateReferencedType01(ResourceBinaryReader.ReadInt32(27692));
                StaticHolder072.Call(this.languageTextBox, SingletonHolder922.Invoke((object)InstanceHolder0511.Call(this.city)));
                SharedHolder130.SetContent(this.localRegionLinkButton, InstanceHolder95.Call(LocalRegionAccessor.Call(this.city)));
                SharedHolder130.SetContent(this.weatherLinkButton, StateSlot057.Call(WeatherAccessor.Call(this.city)));
                Slot03.SetMenuItemTag(this.weatherLinkButton, WeatherAccessor.Call(this.city));
                Slot03.SetMenuItemTag(this.localRegionLinkButton, LocalRegionAccessor.Call(this.city));
                StaticHolder0082.Call(this.nameTextBox, this.city);
                System.Windows.Controls.TextBox textboxInstance = this.nameTextBox;
                System.Windows.DependencyProperty dependencyProperty = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding = SingletonHolder432.Invoke(ResourceStringReader.ReadString(101717));
                SlotHolder16.Call(binding, (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(27696));
                System.Windows.Data.BindingExpressionBase bindingExpression = SharedInstanceHolder17.Call(textboxInstance, dependencyProperty, binding);
                StaticHolder0082.Call(this.notesTextBox, this.city);
                System.Windows.Controls.TextBox textboxInstance1 = this.notesTextBox;
                System.Windows.DependencyProperty dependencyProperty1 = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding1 = SingletonHolder432.Invoke(ResourceStringReader.ReadString(101734));
                SlotHolder16.Call(binding1, (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(27700));
                System.Windows.Data.BindingExpressionBase bindingExpression1 = SharedInstanceHolder17.Call(textboxInstance1, dependencyProperty1, binding1);
                StaticHolder0082.Call(this.areaTextBox, this.city);
                System.Windows.Controls.TextBox textboxInstance2 = this.areaTextBox;
                System.Windows.DependencyProperty dependencyProperty2 = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding2 = SingletonHolder432.Invoke(ResourceStringReader.ReadString(101753));
                SlotHolder16.Call(binding2, (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(27704));
                System.Windows.Data.BindingExpressionBase bindingExpression2 = SharedInstanceHolder17.Call(textboxInstance2, dependencyProperty2, binding2);
                StaticHolder0082.Call(this.populationTextBox, this.city);
                System.Windows.Controls.TextBox textboxInstance3 = this.populationTextBox;
                System.Windows.DependencyProperty dependencyProperty3 = System.Windows.Controls.TextBox.TextProperty;
                System.Windows.Data.Binding binding3 = SingletonHolder432.Invoke(ResourceStringReader.ReadString(101770));
                SlotHolder16.Call(binding3, (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(27708));
                System.Windows.Data.BindingExpressionBase bindingExpression3 = SharedInstanceHolder17.Call(textboxInstance3, dependencyProperty3, binding3);
                SlotHolder34.Call(this.regionComboBox, SageHolder.Call(this.city));
                ComboTextSetter.Call(this.nationComboBox, (object)InstanceHolder0511.Call(StaticHolder0322.Call(this.city)));
            }
            catch (System.Exception) {
            }
        }
        
        public override string Save() {
            if (BaseObjectInequality.AreDifferent(this.city, StateSlot100.Owner)) {
                ReflectionHelpers.Record(ResourceBinaryReader.ReadInt32(27712), this);
                NationAssigner.Call(this.city, NationCaster.CastToNation(SingletonHolder01.Call(this.nationComboBox)));
                if ((SingletonHolder138.Call(this.regionComboBox) < ResourceBinaryReader.ReadInt32(27716) ? 1 : 0) == ResourceBinaryReader.ReadInt32(27720)) InstanceHolder101.Call(this.city, (sbyte)SingletonHolder138.Call(this.regionComboBox));
                if (ElementEquality.IsSameElement(this.secondaryContext, ReferencedTypeFactory01.CreateReferencedType01(ResourceBinaryReader.ReadInt32(27724)))) StaticHolder039.Call(this.city, DefaultHolder120.Invoke(this.secondaryContext, InstanceHolder1214.Call(SingletonHolder028.Invoke(this))));
                if (ElementEquality.IsSameElement(this.primaryContext, ReferencedTypeFactory01.CreateReferencedType01(ResourceBinaryReader.ReadInt32(27728)))) SharedInstanceHolder127.Call(this.city, StateSlot075.Invoke(this.primaryContext, InstanceHolder1214.Call(SingletonHolder028.Invoke(this))));
            }
            return ResourceText.Translate(ResourceStringReader.ReadString(101789));
        }
        
        private void FillComboBoxes() {
            SingletonHolder882.Call(this.nationComboBox, SequenceHolder.Sequence);
            CanvasHolder.Call(SharedInstanceHolder80.GetItems(this.nationComboBox));
            System.Windows.Controls.ComboBox nationBox = this.nationComboBox;

            System.Collections.Generic.List<Norvatec.Framework.GameObjects.Nation> nations = ((GameContext2)ObjectAccessor.Invoke(this)).Nations;
            System.Func<Norvatec.Framework.GameObjects.Nation, string> nameSelector = NationSortKeys.nationNameSelector;
            if (nameSelector == null) {
                nameSelector = new System.Func<Norvatec.Framework.GameObjects.Nation, string>(NationSortKeys.Instance.GetNationName);
                NationSortKeys.nationNameSelector = nameSelector;
            }
            System.Collections.Generic.IEnumerable<Norvatec.Framework.GameObjects.Nation> sortedNations = System.Linq.Enumerable.OrderBy<Norvatec.Framework.GameObjects.Nation, string>(nations, nameSelector);

            SingletonHolder882.Call(nationBox, System.Linq.Enumerable.ToList<Norvatec.Framework.GameObjects.Nation>(sortedNations));
            Holder0842.Call(this.nationComboBox, ResourceStringReader.ReadString(54333));
            ComboBoxDefaults.Call(this.nationComboBox, ResourceStringReader.ReadString(43441));
            CanvasHolder.Call(SharedInstanceHolder80.GetItems(this.regionComboBox));
            for (int regionNumber = ResourceBinaryReader.ReadInt32(27732); (regionNumber > ResourceBinaryReader.ReadInt32(27740) ? 1 : 0) == ResourceBinaryReader.ReadInt32(27744); regionNumber = regionNumber + ResourceBinaryReader.ReadInt32(27736)) {
                int index = SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(this.regionComboBox), ResourceText.Translate(InstanceHolder322.Invoke(ResourceStringReader.ReadString(101880), (object)regionNumber, ResourceStringReader.ReadString(9480))));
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
            
            public static readonly CityDetailsPage.NationSortKeys Instance = Holder1053.Invoke();
            
            public NationSortKeys() {
            }
            
            internal string GetNationName(Norvatec.Framework.GameObjects.Nation nation) => SingletonHolder852.Call(nation);
        }
    }
}
