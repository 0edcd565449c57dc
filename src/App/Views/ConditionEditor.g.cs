#pragma warning disable 1591

namespace App.Views {
    
    
    /// <summary>
    /// ConditionEditor
    /// </summary>
    internal sealed partial class ConditionEditor : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        internal App.Views.ConditionEditor RootEditor;
        
        internal System.Windows.Controls.ComboBox TriggerKindBox;
        
        internal System.Windows.Controls.Button propertiesButton;
        
        internal System.Windows.Controls.ComboBox changeTypeBox;
        
        internal System.Windows.Controls.StackPanel valuePanel;
        
        internal System.Windows.Controls.Label conditionLabel;
        
        internal System.Windows.Controls.TextBox valueBox;
        
        private bool isContentLoaded;
        
        public ConditionEditor() {
            this.InitializeComponent();
            this.LoadOptions();
        }
        
        private void LoadOptions() {
            this.TriggerKindBox.Items.Clear();
            foreach (Norvatec.Windows.Wpf.Pages.NotificationManager.AttributeTriggerKind kind in System.Enum.GetValues(typeof(Norvatec.Windows.Wpf.Pages.NotificationManager.AttributeTriggerKind))) {
                this.TriggerKindBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Windows.Wpf.Pages.NotificationManager.AttributeTriggerKind, string>(kind, ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(68363), kind.ToString(), ResourceStringReader.ReadString(9480)), BubbleSlot.ToDisplayText(kind.ToString()))));
            }
            this.changeTypeBox.Items.Clear();
            foreach (Norvatec.Windows.Wpf.Pages.NotificationManager.ValueChangeType changeType in System.Enum.GetValues(typeof(Norvatec.Windows.Wpf.Pages.NotificationManager.ValueChangeType))) {
                this.changeTypeBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Windows.Wpf.Pages.NotificationManager.ValueChangeType, string>(changeType, ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(68464), changeType.ToString(), ResourceStringReader.ReadString(9480)), BubbleSlot.ToDisplayText(changeType.ToString()))));
            }
            this.TriggerKindBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            this.TriggerKindBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            this.changeTypeBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            this.changeTypeBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            this.changeTypeBox.SelectedIndex = ResourceBinaryReader.ReadInt32(18644);
            this.TriggerKindBox.SelectedIndex = ResourceBinaryReader.ReadInt32(18648);
        }
        
        public void Refresh() {
            this.LoadOptions();
        }
        
        public void LogFailure() {
        }
        
        public object ConditionPropertyText {
            set {
                this.propertiesButton.Content = System.Convert.ToString(value);
            }
        }
        
        public object ConditionProperty {
            get {
                return this.propertiesButton.Tag;
            }
            set {
                this.propertiesButton.Tag = value;
            }
        }
        
        public Norvatec.Windows.Wpf.Pages.NotificationManager.AttributeTriggerKind TriggerKind {
            get {
                return (Norvatec.Windows.Wpf.Pages.NotificationManager.AttributeTriggerKind)this.TriggerKindBox.SelectedValue;
            }
            set {
                this.TriggerKindBox.SelectedValue = value;
            }
        }
        
        public Norvatec.Windows.Wpf.Pages.NotificationManager.ValueChangeType ChangeType {
            get {
                return (Norvatec.Windows.Wpf.Pages.NotificationManager.ValueChangeType)this.changeTypeBox.SelectedValue;
            }
            set {
                this.changeTypeBox.SelectedValue = value;
            }
        }
        
        public string DesiredValue {
            get {
                return this.valueBox.Text;
            }
            set {
                this.valueBox.Text = value ?? "";
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/taskeditor/valuechangeeditor.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.RootEditor = ((App.Views.ConditionEditor)(target));
            return;
            case 2:
            this.TriggerKindBox = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 3:
            this.propertiesButton = ((System.Windows.Controls.Button)(target));
            this.propertiesButton.Click += new System.Windows.RoutedEventHandler(this.btnObjectProperties_Click);
            return;
            case 4:
            this.changeTypeBox = ((System.Windows.Controls.ComboBox)(target));
            this.changeTypeBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbValueChangeType_SelectionChanged);
            return;
            case 5:
            this.valuePanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 6:
            this.conditionLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 7:
            this.valueBox = ((System.Windows.Controls.TextBox)(target));
            return;
            }
            this.isContentLoaded = true;
        }
    }
}

#pragma warning restore 1591
