#pragma warning disable 1591

namespace App.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    internal sealed partial class MainWindow : System.Windows.Window, Norvatec.Framework.Managers.IFavoriteItemUpdated, IPageHost, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (isInitialized) {
                return;
            }
            isInitialized = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/mainwindow.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.mainWindow = ((MainWindow)(target));
            this.mainWindow.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            this.mainWindow.Unloaded += new System.Windows.RoutedEventHandler(this.Window_Unloaded);
            this.mainWindow.Initialized += new System.EventHandler(this.Window_Initialized);
            this.mainWindow.Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            this.mainWindow.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.Window_PreviewKeyDown);
            return;
            case 2:
            this.rootGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.contentBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 4:
            this.sidePanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 5:
            this.bodyGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 6:
            this.logoImage = ((System.Windows.Controls.Image)(target));
            return;
            case 7:
            this.iconImage = ((System.Windows.Controls.Image)(target));
            return;
            case 8:
            this.backgroundImage = ((System.Windows.Controls.Image)(target));
            return;
            case 9:
            this.colorBand = ((System.Windows.Controls.Canvas)(target));
            return;
            case 10:
            this.dragCanvas = ((System.Windows.Controls.Canvas)(target));
            return;
            case 11:
            this.titleLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 12:
            this.ContentGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 13:
            this.footerGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 14:
            this.PrimaryButton = ((System.Windows.Controls.Button)(target));
            this.PrimaryButton.Click += new System.Windows.RoutedEventHandler(this.lblNation_Click);
            return;
            case 15:
            this.PortraitImage = ((System.Windows.Controls.Image)(target));
            return;
            case 16:
            this.SecondaryButton = ((System.Windows.Controls.Button)(target));
            this.SecondaryButton.Click += new System.Windows.RoutedEventHandler(this.lblClub_Click);
            return;
            case 17:
            this.statusLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 18:
            this.loadingIndicator = (KitImageControl)target;
            return;
            case 19:
            this.detailsPanel = ((KitImageControl2)(target));
            return;
            case 20:
            this.toolbarPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 21:
            this.contentGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 22:
            this.tabPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 23:
            this.backButton = ((System.Windows.Controls.Button)(target));
            this.backButton.Click += new System.Windows.RoutedEventHandler(this.btnHomePage_Click);
            return;
            case 24:
            this.forwardButton = ((System.Windows.Controls.Button)(target));
            this.forwardButton.Click += new System.Windows.RoutedEventHandler(this.btnSave_Click);
            return;
            case 25:
            this.refreshButton = ((System.Windows.Controls.Button)(target));
            this.refreshButton.Click += new System.Windows.RoutedEventHandler(this.btnCurrentScreen_Click);
            return;
            case 26:
            this.settingsButton = ((System.Windows.Controls.Button)(target));
            this.settingsButton.Click += new System.Windows.RoutedEventHandler(this.btnRefresh_Click);
            return;
            case 27:
            this.helpButton = ((System.Windows.Controls.Button)(target));
            this.helpButton.Click += new System.Windows.RoutedEventHandler(this.btnDonate_Click);
            return;
            case 28:
            this.homeButton = ((System.Windows.Controls.Button)(target));
            this.homeButton.Click += new System.Windows.RoutedEventHandler(this.btnOnlineHelp_Click);
            return;
            case 29:
            this.gamePanelGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 30:
            this.gameListPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 31:
            this.playButton = ((System.Windows.Controls.Button)(target));
            this.playButton.Click += new System.Windows.RoutedEventHandler(this.btnShowFutureTransfers_Click);
            return;
            case 32:
            this.installButton = ((System.Windows.Controls.Button)(target));
            this.installButton.Click += new System.Windows.RoutedEventHandler(this.btnFilter_Click);
            return;
            case 33:
            this.updateButton = ((System.Windows.Controls.Button)(target));
            this.updateButton.Click += new System.Windows.RoutedEventHandler(this.btnMassEdit_Click);
            return;
            case 34:
            this.uninstallButton = ((System.Windows.Controls.Button)(target));
            this.uninstallButton.Click += new System.Windows.RoutedEventHandler(this.btnShowRetirements_Click);
            return;
            case 35:
            this.repairButton = ((System.Windows.Controls.Button)(target));
            this.repairButton.Click += new System.Windows.RoutedEventHandler(this.btmPresetManager_Click);
            return;
            case 36:
            this.cancelButton = ((System.Windows.Controls.Button)(target));
            this.cancelButton.Click += new System.Windows.RoutedEventHandler(this.btnFreezer_Click);
            return;
            case 37:
            this.ZoomButton = ((System.Windows.Controls.Button)(target));
            this.ZoomButton.Click += new System.Windows.RoutedEventHandler(this.btnNotifications_Click);
            return;
            case 38:
            this.FavoritesMenu = ((System.Windows.Controls.MenuItem)(target));
            return;
            case 39:
            this.menuItemRename = ((System.Windows.Controls.MenuItem)(target));
            return;
            case 40:
            this.menuItemRemove = ((System.Windows.Controls.MenuItem)(target));
            return;
            case 41:
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.NORVATEC_Settings_Click);
            return;
            case 42:
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.NORVATEC_HomePage_Click);
            return;
            case 43:
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.NORVATEC_About_Click);
            return;
            case 44:
            this.popupGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 45:
            this.FilterPopup = ((System.Windows.Controls.Primitives.Popup)(target));
            return;
            case 46:
            this.OptionsPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 47:
            this.ExactMatchCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.ExactMatchCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 48:
            this.CaseSensitiveCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.CaseSensitiveCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 49:
            this.WholeWordCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.WholeWordCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 50:
            this.RegexCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.RegexCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 51:
            this.IncludeHiddenCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.IncludeHiddenCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 52:
            this.IncludeArchivedCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.IncludeArchivedCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 53:
            this.SearchTitlesCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.SearchTitlesCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 54:
            this.SearchBodyCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.SearchBodyCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 55:
            this.SearchTagsCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.SearchTagsCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 56:
            this.SearchAuthorCheckBox = ((System.Windows.Controls.CheckBox)(target));
            this.SearchAuthorCheckBox.Click += new System.Windows.RoutedEventHandler(this.chk_SearchOptions_Click);
            return;
            case 57:
            this.checkBoxDebug = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 58:
            this.applyButton = ((System.Windows.Controls.Button)(target));
            this.applyButton.Click += new System.Windows.RoutedEventHandler(this.btnSearchOptions_SelectAll_Click);
            return;
            case 59:
            this.resetButton = ((System.Windows.Controls.Button)(target));
            this.resetButton.Click += new System.Windows.RoutedEventHandler(this.btnSearchOptions_Clear_Click);
            return;
            case 60:
            this.newsImage = ((System.Windows.Controls.Image)(target));
            return;
            case 61:
            this.forumImage = ((System.Windows.Controls.Image)(target));
            return;
            case 62:
            this.wikiImage = ((System.Windows.Controls.Image)(target));
            return;
            case 63:
            this.SearchTextBox = ((System.Windows.Controls.TextBox)(target));
            this.SearchTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txtSearch_TextChanged);
            this.SearchTextBox.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtSearch_KeyDown);
            return;
            case 64:
            this.ClearButton = ((System.Windows.Controls.Button)(target));
            this.ClearButton.Click += new System.Windows.RoutedEventHandler(this.btnClearSearchBox_Click);
            return;
            case 65:
            this.clearSearchButton = ((System.Windows.Controls.Button)(target));
            this.clearSearchButton.Click += new System.Windows.RoutedEventHandler(this.btnSearchOptions_Click);
            return;
            case 66:
            this.filterButton = ((System.Windows.Controls.Button)(target));
            this.filterButton.Click += new System.Windows.RoutedEventHandler(this.btnLoadGame_Click);
            return;
            case 67:
            this.MainTabs = ((System.Windows.Controls.TabControl)(target));
            this.MainTabs.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.mainTabControl_SelectionChanged);
            return;
            case 68:
            this.tabContentGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 69:
            this.titleLabel2 = ((System.Windows.Controls.Label)(target));
            return;
            case 70:
            this.StatusLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 71:
            this.TitleLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 72:
            this.StatusLabel2 = ((System.Windows.Controls.Label)(target));
            return;
            case 73:
            this.opacitySlider = ((System.Windows.Controls.Slider)(target));
            return;
            }
            this.isInitialized = true;
        }
        
        private void RefreshView() {
            Reset();
        }
    }
}

#pragma warning restore 1591
