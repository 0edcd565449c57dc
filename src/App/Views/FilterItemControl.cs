namespace App.Views {
    
    
    internal sealed partial class FilterItemControl : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        public enum CompareType {
            
            Equal,
            
            NotEqual,
            
            GreaterThan,
            
            LessThan,
            
            Contains,
        }
        
        public enum FilterField {
            
            Position,
            
            Status,
            
            Club,
            
            Ratio,
            
            Flag,
            
            Age,
            
            Rank,
            
            Level,
            
            Rating,
            
            Name,
            
            JoinDate,
            
            Team,
            
            Origin,
            
            Country,
        }
        
        public FilterField SelectedField;
        
        public CompareType SelectedCompareType;
        
        internal FilterItemControl ParentFilter;
        
        internal System.Windows.Controls.CheckBox NegateCheckBox;
        
        internal System.Windows.Controls.ComboBox CompareTypeBox;
        
        internal System.Windows.Controls.Button RemoveButton;
        
        internal System.Windows.Controls.Button ApplyButton;
        
        internal System.Windows.Controls.StackPanel ValuePanel;
        
        internal System.Windows.Controls.Label TitleLabel;
        
        internal System.Windows.Controls.Button FilterButton;
        
        private bool isContentLoaded;

        public object Item = null;
        
        public System.Windows.Controls.Control ValueControl = null;
        
        public System.Windows.Controls.Control SecondValueControl = null;
        
        public FilterItemControl()
        {
            this.InitializeComponent();
            this.InitializeFilter();
        }

        private void MnItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.OnClubSelected((Norvatec.Framework.GameObjects.Club)((System.Windows.Controls.MenuItem)e.OriginalSource).Tag);
        }

        private void LoadCompareTypes()
        {
            this.CompareTypeBox.Items.Clear();
            switch (this.SelectedField) {
                case FilterItemControl.FilterField.JoinDate:
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(17940), ResourceText.Translate(ResourceStringReader.ReadString(66981))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(17944), ResourceText.Translate(ResourceStringReader.ReadString(67068))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(17948), ResourceText.Translate(ResourceStringReader.ReadString(67149))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(17952), ResourceText.Translate(ResourceStringReader.ReadString(67214))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(17956), ResourceText.Translate(ResourceStringReader.ReadString(67275))));
                    this.CompareTypeBox.SelectedValuePath = "Key";
                    this.CompareTypeBox.DisplayMemberPath = "Value";
                    this.ValueControl.Width = ResourceBinaryReader.ReadDouble(17960);
                    this.SecondValueControl.Width = ResourceBinaryReader.ReadDouble(17968);
                    break;
                case FilterItemControl.FilterField.Position:
                case FilterItemControl.FilterField.Status:
                case FilterItemControl.FilterField.Club:
                case FilterItemControl.FilterField.Flag:
                case FilterItemControl.FilterField.Origin:
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(17976), ResourceText.Translate(ResourceStringReader.ReadString(67214))));
                    this.CompareTypeBox.SelectedValuePath = "Key";
                    this.CompareTypeBox.DisplayMemberPath = "Value";
                    this.ValueControl.Width = ResourceBinaryReader.ReadDouble(17980);
                    break;
                case FilterItemControl.FilterField.Team:
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(17988), ResourceText.Translate(ResourceStringReader.ReadString(67214))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(17992), ResourceText.Translate(ResourceStringReader.ReadString(67275))));
                    this.CompareTypeBox.SelectedValuePath = "Key";
                    this.CompareTypeBox.DisplayMemberPath = "Value";
                    this.ValueControl.Width = ResourceBinaryReader.ReadDouble(17996);
                    break;
                case FilterItemControl.FilterField.Ratio:
                case FilterItemControl.FilterField.Age:
                case FilterItemControl.FilterField.Rank:
                case FilterItemControl.FilterField.Level:
                case FilterItemControl.FilterField.Rating:
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18004), ResourceText.Translate(ResourceStringReader.ReadString(66981))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18008), ResourceText.Translate(ResourceStringReader.ReadString(67068))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18012), ResourceText.Translate(ResourceStringReader.ReadString(67149))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18016), ResourceText.Translate(ResourceStringReader.ReadString(67214))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18020), ResourceText.Translate(ResourceStringReader.ReadString(67275))));
                    this.CompareTypeBox.SelectedValuePath = "Key";
                    this.CompareTypeBox.DisplayMemberPath = "Value";
                    this.ValueControl.Width = ResourceBinaryReader.ReadDouble(18024);
                    this.SecondValueControl.Width = ResourceBinaryReader.ReadDouble(18032);
                    break;
                case FilterItemControl.FilterField.Name:
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18040), ResourceText.Translate(ResourceStringReader.ReadString(67214))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18044), ResourceText.Translate(ResourceStringReader.ReadString(67275))));
                    this.CompareTypeBox.SelectedValuePath = "Key";
                    this.CompareTypeBox.DisplayMemberPath = "Value";
                    this.ValueControl.Width = ResourceBinaryReader.ReadDouble(18048);
                    break;
                case FilterItemControl.FilterField.Country:
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18056), ResourceText.Translate(ResourceStringReader.ReadString(67214))));
                    this.CompareTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<FilterItemControl.CompareType, string>((FilterItemControl.CompareType)ResourceBinaryReader.ReadInt32(18060), ResourceText.Translate(ResourceStringReader.ReadString(67275))));
                    this.CompareTypeBox.SelectedValuePath = "Key";
                    this.CompareTypeBox.DisplayMemberPath = "Value";
                    this.ValueControl.Width = ResourceBinaryReader.ReadDouble(18064);
                    break;
                default:
                    break;
            }

            this.CompareTypeBox.SelectedIndex = ResourceBinaryReader.ReadInt32(18072);
        }

        internal FilterItemControl.CompareType ReadValues(out object value, out object secondValue)
        {
            value = null;
            secondValue = null;
            System.Windows.Controls.TextBox ageBox;
            int age = 0;
            System.Windows.Controls.TextBox rankBox;
            short rank = 0;
            System.Windows.Controls.TextBox ratioBox;
            double ratio = 0;
            System.Windows.Controls.TextBox ratingBox;
            byte rating = 0;
            System.Windows.Controls.TextBox levelBox;
            sbyte level = 0;
            switch (this.SelectedField) {
                case FilterItemControl.FilterField.Age:
                    ageBox = this.ValueControl as System.Windows.Controls.TextBox;
                    int.TryParse(ageBox.Text, out age);
                    value = age;
                    ageBox = this.SecondValueControl as System.Windows.Controls.TextBox;
                    int.TryParse(ageBox.Text, out age);
                    secondValue = age;
                    break;
                case FilterItemControl.FilterField.Rank:
                    rankBox = this.ValueControl as System.Windows.Controls.TextBox;
                    short.TryParse(rankBox.Text, out rank);
                    value = rank;
                    rankBox = this.SecondValueControl as System.Windows.Controls.TextBox;
                    short.TryParse(rankBox.Text, out rank);
                    secondValue = rank;
                    break;
                case FilterItemControl.FilterField.Ratio:
                    ratioBox = this.ValueControl as System.Windows.Controls.TextBox;
                    double.TryParse(ratioBox.Text, out ratio);
                    value = ratio;
                    ratioBox = this.SecondValueControl as System.Windows.Controls.TextBox;
                    double.TryParse(ratioBox.Text, out ratio);
                    secondValue = ratio;
                    break;
                case FilterItemControl.FilterField.Rating:
                    ratingBox = this.ValueControl as System.Windows.Controls.TextBox;
                    byte.TryParse(ratingBox.Text, out rating);
                    value = rating;
                    ratingBox = this.SecondValueControl as System.Windows.Controls.TextBox;
                    byte.TryParse(ratingBox.Text, out rating);
                    secondValue = rating;
                    break;
                case FilterItemControl.FilterField.Level:
                    levelBox = this.ValueControl as System.Windows.Controls.TextBox;
                    sbyte.TryParse(levelBox.Text, out level);
                    value = level;
                    levelBox = this.SecondValueControl as System.Windows.Controls.TextBox;
                    sbyte.TryParse(levelBox.Text, out level);
                    secondValue = level;
                    break;
                case FilterItemControl.FilterField.JoinDate:
                    System.Windows.Controls.DatePicker datePicker = this.ValueControl as System.Windows.Controls.DatePicker;
                    value = datePicker.SelectedDate;
                    datePicker = this.SecondValueControl as System.Windows.Controls.DatePicker;
                    secondValue = datePicker.SelectedDate;
                    break;
                case FilterItemControl.FilterField.Team:
                    Norvatec.Framework.GameObjects.Club team = (Norvatec.Framework.GameObjects.Club)(this.ValueControl as System.Windows.Controls.ComboBox).SelectedItem;
                    value = team.Name;
                    break;
                case FilterItemControl.FilterField.Name:
                    value = (this.ValueControl as System.Windows.Controls.TextBox).Text;
                    break;
                case FilterItemControl.FilterField.Country:
                    value = (this.ValueControl as System.Windows.Controls.ComboBox).SelectedValue;
                    break;
                case FilterItemControl.FilterField.Status:
                    value = (Norvatec.Framework.GameObjects.TeamStatus)(this.ValueControl as System.Windows.Controls.ComboBox).SelectedValue;
                    break;
                case FilterItemControl.FilterField.Club:
                    value = ((Norvatec.Framework.GameObjects.Continent)(this.ValueControl as System.Windows.Controls.ComboBox).SelectedItem).Name;
                    break;
                case FilterItemControl.FilterField.Origin:
                    value = (this.ValueControl as System.Windows.Controls.ComboBox).SelectedValue;
                    break;
                case FilterItemControl.FilterField.Position:
                    value = (Norvatec.Framework.GameObjects.EnumPlayerGeneralPositions)(this.ValueControl as System.Windows.Controls.ComboBox).SelectedValue;
                    break;
                case FilterItemControl.FilterField.Flag:
                    value = (bool)(this.ValueControl as System.Windows.Controls.ComboBox).SelectedValue;
                    break;
            }

            return ((FilterItemControl.CompareType)(this.CompareTypeBox.SelectedValue));
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (this.isContentLoaded) {
                return;
            }
            this.isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(67342), System.UriKind.Relative);
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="connectionId")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            int id = connectionId;
            switch (id - ResourceBinaryReader.ReadInt32(18144)) {
                case 0:
                    this.ParentFilter = ((FilterItemControl)(target));
                    return;
                case 1:
                    this.NegateCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 2:
                    this.CompareTypeBox = ((System.Windows.Controls.ComboBox)(target));
                    this.CompareTypeBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbCompareType_SelectionChanged);
                    return;
                case 3:
                    this.RemoveButton = ((System.Windows.Controls.Button)(target));
                    this.RemoveButton.Click += new System.Windows.RoutedEventHandler(this.btnRemoveMe_Click);
                    return;
                case 4:
                    this.ApplyButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 5:
                    this.ValuePanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 6:
                    this.TitleLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 7:
                    this.FilterButton = ((System.Windows.Controls.Button)(target));
                    this.FilterButton.Click += new System.Windows.RoutedEventHandler(this.btnChangeFilter);
                    return;
            }
            this.isContentLoaded = true;
        }
    }
}
