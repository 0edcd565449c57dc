namespace App.Views {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using Norvatec.Framework;
    using Norvatec.Framework.ActionsCenter;
    using Norvatec.Framework.GameObjects;
    
    
    internal sealed partial class StaffWindow : EditorControlBase, System.Windows.Markup.IComponentConnector {
        
        private MenuItem clubJobMenuItem;
        
        public int Mode;
        
        private bool isDefaultMode;
        
        private MenuItem nationalJobMenuItem;
        
        private LoadContext currentContext;
        
        private System.Collections.Generic.List<Staff> staffList;
        
        private System.Windows.Controls.GridViewColumnHeader lastHeaderClicked;
        
        internal System.Windows.Controls.ListView staffListView;
        
        internal System.Windows.Controls.GridView staffColumns;
        
        internal System.Windows.Controls.Button addAllButton;
        
        internal System.Windows.Controls.Button customPresetsButton;
        
        internal System.Windows.Controls.Button freezeSelectedButton;
        
        internal System.Windows.Controls.Button unFreezeSelectedButton;
        
        internal System.Windows.Controls.Button renewButton;
        
        internal System.Windows.Controls.Button expireButton;
        
        internal System.Windows.Controls.Button oneMoreYearButton;
        
        internal System.Windows.Controls.Button removeOneYearButton;
        
        private bool isContentLoaded;
        
        private readonly ObservableCollection<Player> gameCollection = new ObservableCollection<Player>();
        
        private ListSortDirection lastDirection = ListSortDirection.Ascending;
        
        public StaffWindow() {
            InitializeComponent();
            RestoreColumnOrder(this.staffColumns.Columns);
            // Keep the stored column order in step with the columns
            this.staffColumns.Columns.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.StaffColumns_CollectionChanged);
        }
        
        private void StaffColumns_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            // Move the stored column name along with the moved column
            if ((e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move)) {
                string movedColumn = Assets.SeasonStart.StaffColumnsOrder[e.OldStartingIndex];
                if ((e.OldStartingIndex < e.NewStartingIndex)) {
                    for (int i = e.OldStartingIndex; (i < e.NewStartingIndex); i = (i + 1)) {
                        Assets.SeasonStart.StaffColumnsOrder[i] = Assets.SeasonStart.StaffColumnsOrder[(i + 1)];
                    }
                    Assets.SeasonStart.StaffColumnsOrder[e.NewStartingIndex] = movedColumn;
                }
                else {
                    for (int i = e.OldStartingIndex; (i > e.NewStartingIndex); i = (i - 1)) {
                        Assets.SeasonStart.StaffColumnsOrder[i] = Assets.SeasonStart.StaffColumnsOrder[(i - 1)];
                    }
                    Assets.SeasonStart.StaffColumnsOrder[e.NewStartingIndex] = movedColumn;
                }
                Assets.SeasonStart.Save();
            }
        }
        
        public ObservableCollection<Player> GameCollection {
            get {
                return this.gameCollection;
            }
        }
        
        private void Sort(string sortBy, System.ComponentModel.ListSortDirection direction, System.Windows.Controls.ListView listView) {
            System.ComponentModel.ICollectionView dataView;
            System.ComponentModel.SortDescription sortDescription = default(SortDescription);
            try  {
                dataView = CollectionViewSource.GetDefaultView(listView.ItemsSource);
                dataView.SortDescriptions.Clear();
                sortDescription = new SortDescription(sortBy, direction);
                dataView.SortDescriptions.Add(sortDescription);
                dataView.Refresh();
            }
            catch (System.Exception ex) {
                ErrorInfo errorInfo = ErrorLogger.Log(string.Concat(ex.Message, "~/Frames/Staff_Manager.xaml", ex.StackTrace));
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (this.isContentLoaded) {
                return;
            }
            this.isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(118937), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        internal override int TrackId {
            get {
                return 3;
            }
        }

        #region Model Data

        public sealed class PlayerRow
        {
            public int Pointer { get; set; }
            
            public System.String Name { get; set; }
            
            public System.Int16 CA { get; set; }
            
            public System.Int16 PA { get; set; }
            
            public System.String Nation { get; set; }
            
            public System.Int16 Age { get; set; }
            
            public System.Byte IntCaps { get; set; }
            
            public System.Byte IntGoals { get; set; }
            
            public System.Byte S21Caps { get; set; }
            
            public System.Byte S21Goals { get; set; }
        }
        #endregion
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId) {
                case 1:
                    this.staffListView = ((System.Windows.Controls.ListView)(target));
                    this.staffListView.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new System.Windows.RoutedEventHandler(this.GridViewColumnHeaderClickedHandler));
                    this.staffListView.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.list1_SelectionChanged);
                    this.staffListView.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.list1_MouseDoubleClick);
                    this.staffListView.ContextMenuOpening += new System.Windows.Controls.ContextMenuEventHandler(this.list1_ContextMenuOpening);
                    return;
                case 2:
                    this.staffColumns = ((System.Windows.Controls.GridView)(target));
                    return;
                case 3:
                    this.addAllButton = ((System.Windows.Controls.Button)(target));
                    this.addAllButton.Click += new System.Windows.RoutedEventHandler(this.btnAddAll_Click);
                    return;
                case 4:
                    this.customPresetsButton = ((System.Windows.Controls.Button)(target));
                    this.customPresetsButton.Click += new System.Windows.RoutedEventHandler(this.btnCustomPresets_Click);
                    return;
                case 5:
                    this.freezeSelectedButton = ((System.Windows.Controls.Button)(target));
                    this.freezeSelectedButton.Click += new System.Windows.RoutedEventHandler(this.btnFreezeSelectedStaff_Click);
                    return;
                case 6:
                    this.unFreezeSelectedButton = ((System.Windows.Controls.Button)(target));
                    this.unFreezeSelectedButton.Click += new System.Windows.RoutedEventHandler(this.btnUnFreezeSelectedStaff_Click);
                    return;
                case 7:
                    this.renewButton = ((System.Windows.Controls.Button)(target));
                    this.renewButton.Click += new System.Windows.RoutedEventHandler(this.btnRenew_Click);
                    return;
                case 8:
                    this.expireButton = ((System.Windows.Controls.Button)(target));
                    this.expireButton.Click += new System.Windows.RoutedEventHandler(this.btnExpire_Click);
                    return;
                case 9:
                    this.oneMoreYearButton = ((System.Windows.Controls.Button)(target));
                    this.oneMoreYearButton.Click += new System.Windows.RoutedEventHandler(this.btnOneMoreYear_Click);
                    return;
                case 10:
                    this.removeOneYearButton = ((System.Windows.Controls.Button)(target));
                    this.removeOneYearButton.Click += new System.Windows.RoutedEventHandler(this.btnRemoveOneYear_Click);
                    return;
            }
            this.isContentLoaded = true;
        }
        
        override public void Load(LoadContext ptr) {
            OnSourceChanged(ptr, this.Mode);
        }
        
        override public void OnSourceChanged(LoadContext context, object mode) {
            this.currentContext = context;
            this.staffList = new List<Staff>();
            if (((int)mode == 3)) {
                this.isDefaultMode = (0 != 0);
            }
            else {
                this.isDefaultMode = (0 == 0);
            }
            LoadStaff();
            InitListView();
            InitCustomPresetsMenu();
        }
        
        // Initialize the custom presets menu
        private void InitCustomPresetsMenu() {
            this.customPresetsButton.ContextMenu = new ContextMenu();
            this.customPresetsButton.ContextMenu.Style = ((Style)(this.FindResource(ResourceStringReader.ReadString(28306))));
            Dictionary<string, List<string>> presets = Norvatec.Framework.ActionsCenter.ActionManager.GetPresetsForDestinationType(Norvatec.Framework.ActionsCenter.DestinationType.StaffsHashStaffPosition);
            if ((presets.Count > 0)) {
                foreach (string category in presets.Keys) {
                    List<string> items = null;
                    if (presets.TryGetValue(category, out items)) {
                        MenuItem mnuCategory = new MenuItem();
                        mnuCategory.Header = category;
                        foreach (string item in items) {
                            MenuItem mnuItem = new MenuItem();
                            mnuItem.Header = (ResourceText.GetString(ResourceStringReader.ReadString(28811)) + item);
                            mnuItem.Tag = item;
                            mnuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(this.MenuStaffApplyCommand));
                            int x1 = mnuCategory.Items.Add(mnuItem);
                        }
                        this.customPresetsButton.ContextMenu.Items.Add(mnuCategory);
                    }
                }
            }
        }
        
        private void list1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
        }
        
        private void InitListContextMenu() {
            this.staffListView.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
            // Handle the mouse right click events
            this.staffListView.ContextMenu = new ContextMenu();
            this.staffListView.ContextMenu.Style = ((Style)(this.FindResource(ResourceStringReader.ReadString(28306))));
            MenuItem mnuCopyFirstName = new MenuItem();
            mnuCopyFirstName.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(this.MenuCopyName_Click));
            mnuCopyFirstName.Header = ResourceText.GetString("Copy First Name");
            this.staffListView.ContextMenu.Items.Add(mnuCopyFirstName);
            this.nationalJobMenuItem = new MenuItem();
            this.nationalJobMenuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(this.MenuSwapNationalJob_Click));
            this.clubJobMenuItem = new MenuItem();
            this.clubJobMenuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(this.MenuSwapClubJob_Click));
            this.staffListView.ContextMenu.Items.Add(this.nationalJobMenuItem);
            this.staffListView.ContextMenu.Items.Add(this.clubJobMenuItem);
            Dictionary<string, List<string>> presets = Norvatec.Framework.ActionsCenter.ActionManager.GetPresetsForDestinationType(Norvatec.Framework.ActionsCenter.DestinationType.StaffPositionStaffsHash);
            if ((presets.Count > 0)) {
                MenuItem mnuApplyStaffs = new MenuItem();
                mnuApplyStaffs.Header = ResourceText.GetString("Apply Quick Command");
                foreach (string category in presets.Keys) {
                    List<string> items = null;
                    if (presets.TryGetValue(category, out items)) {
                        MenuItem mnuCategory = new MenuItem();
                        mnuCategory.Header = category;
                        foreach (string item in items) {
                            MenuItem mnuItem = new MenuItem();
                            mnuItem.Header = (ResourceText.GetString(ResourceStringReader.ReadString(28811)) + item);
                            mnuItem.Tag = item;
                            mnuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(this.MenuStaffApplyCommand));
                            int x1 = mnuCategory.Items.Add(mnuItem);
                        }
                        mnuApplyStaffs.Items.Add(mnuCategory);
                    }
                }
                this.staffListView.ContextMenu.Items.Add(new Separator());
                int x2 = this.staffListView.ContextMenu.Items.Add(mnuApplyStaffs);
            }
        }
        
        private void list1_ContextMenuOpening(object sender, ContextMenuEventArgs e) {
            if ((this.staffListView.SelectedItems.Count > 1)) {
                // Multiple staffs are selected, hide staff options
                this.nationalJobMenuItem.Visibility = Visibility.Collapsed;
                this.clubJobMenuItem.Visibility = Visibility.Collapsed;
                return;
            }
            Staff staff = ((Staff)(this.staffListView.SelectedItem));
            if ((staff == null)) {
                this.nationalJobMenuItem.Visibility = Visibility.Collapsed;
                this.clubJobMenuItem.Visibility = Visibility.Collapsed;
                return;
            }
            if ((staff.NationalTeam != null)) {
                this.nationalJobMenuItem.Visibility = Visibility.Visible;
                this.nationalJobMenuItem.Header = string.Concat(new object[] {
                            ResourceText.GetString("swap_national_JobTo_comand"),
                            ResourceStringReader.ReadString(28014),
                            staff.NationalTeam,
                            " Back"});
            }
            else {
                this.nationalJobMenuItem.Visibility = Visibility.Collapsed;
            }
            if (staff.HasClubJob) {
                this.clubJobMenuItem.Visibility = Visibility.Visible;
                this.clubJobMenuItem.Header = string.Concat(new object[] {
                            ResourceText.GetString("swap_JobTo_comand"),
                            ResourceStringReader.ReadString(28014),
                            staff.Club,
                            " Back"});
            }
            else {
                this.clubJobMenuItem.Visibility = Visibility.Collapsed;
            }
        }
        
        private void btnFreezeSelectedStaff_Click(object sender, System.Windows.RoutedEventArgs e) {
            freezeStaffItems(true);
        }
        
        private void btnUnFreezeSelectedStaff_Click(object sender, System.Windows.RoutedEventArgs e) {
            freezeStaffItems(false);
        }
    }
}
