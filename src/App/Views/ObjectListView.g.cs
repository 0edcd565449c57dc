#pragma warning disable 1591

namespace App.Views {
    
    
    /// <summary>
    /// ObjectListView
    /// </summary>
    internal sealed partial class ObjectListView : ViewLocator, System.Windows.Markup.IComponentConnector {
        internal App.Views.ObjectListView RootView;
        
        internal System.Windows.Controls.Grid LayoutGrid;
        
        internal System.Windows.Controls.GroupBox FilterGroup;
        
        internal System.Windows.Controls.TextBlock StatusText;
        
        internal System.Windows.Controls.ListBox ItemList;
        
        private bool isContentLoaded;
        
        private EntryType currentCategory = RuleSetHolder.Value;
        
        public ObjectListView() {
            this.InitializeComponent();
            this.ItemList.AddHandler(System.Windows.Controls.Control.MouseDoubleClickEvent, new System.Windows.RoutedEventHandler(this.listItem_Click));
        }
        
        internal void ApplyCategory(EntryType category) {
            this.currentCategory = category;
            if (object.ReferenceEquals(this.currentCategory, RuleSetHolder.Value)) {
                return;
            }
            System.Windows.Data.CollectionViewSource source = new System.Windows.Data.CollectionViewSource();
            source.Source = this.currentCategory.Get("Source");
            source.GroupDescriptions.Add(new System.Windows.Data.PropertyGroupDescription(ResourceStringReader.ReadString(68184)));
            source.SortDescriptions.Add(new System.ComponentModel.SortDescription(ResourceStringReader.ReadString(68184), (System.ComponentModel.ListSortDirection)ResourceBinaryReader.ReadInt32(18620)));
            this.ItemList.ItemsSource = source.View;
            this.StatusText.Text = System.Convert.ToString(this.currentCategory.Get("Title"));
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
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/taskeditor/teamconditioneditor.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.RootView = ((App.Views.ObjectListView)(target));
            return;
            case 2:
            this.LayoutGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.FilterGroup = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 4:
            this.StatusText = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.ItemList = ((System.Windows.Controls.ListBox)(target));
            return;
            }
            this.isContentLoaded = true;
        }
    }
}

#pragma warning restore 1591
