/*
 * Main application window, held in a static _instance that GetInstance returns. The constructor
 * first fills its collaborator fields from static holder objects and a resource reader, then
 * registers process-wide exception handlers, builds the XAML tree and attaches routed handlers. It
 * then sizes the window from saved settings. If any of those steps fails, it logs the error, shows
 * a message box and exits the process. A separate region hosts an HTTP web service:
 * StartWebService always stops the previous host first, so at most one host created here is open
 * at a time.
 */
namespace App.Views
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Threading;
    using System.Threading;
    using System.ComponentModel;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceModel;
    using System.ServiceModel.Description;

    internal sealed partial class MainWindow : Window, Norvatec.Framework.Managers.IFavoriteItemUpdated, IPageHost
    {
        #region FIELDS

        public const int LANG_VERSION = 1500000;
        /// <summary>
        /// Static, so one dictionary is shared by every MainWindow instance and lives as long as
        /// the application domain.
        /// </summary>
        public static Dictionary<System.Type, Object> lastScreen = new Dictionary<System.Type, Object>();
        public static string buildV = "";
        #region commands

        private Style tabStyle;
        private MenuItem menuItemOpen;
        private MenuItem menuItemSave;
        private MenuItem clubMenuItem;
        private MenuItem menuItemHelp;
        #endregion commands

        #region core
        private Norvatec.Framework.Managers.FavoritesManager favoritesManager;
        private Norvatec.Framework.Managers.BackupManager ConfigBackup;
        private GameContext gameContext;
        private DataStore dataStore;
        /// <summary>
        /// Plain wrapper over gameContext with no change notification, so WPF bindings to it do not
        /// refresh when it is reassigned.
        /// </summary>
        public GameContext GameContext
        {
            get
            {
                return gameContext;
            }
            set
            {
                gameContext = value;
            }
        }
        /// <summary>
        /// Reads and writes the currentPage field, so paginaActual and currentPage always hold the
        /// same page.
        /// </summary>
        private EditorControlBase paginaActual
        {
            get
            {
                return currentPage;
            }
            set
            {
                currentPage = value;
            }
        }
        /// <summary>
        /// Backed by currentSaveGameId; the property and the field are interchangeable.
        /// </summary>
        private int CurrentSaveGameID
        {
            get
            {
                return currentSaveGameId;
            }
            set
            {
                currentSaveGameId = value;
            }
        }
        /// <summary>
        /// Backed by isGameLoaded; setting either one is visible through the other.
        /// </summary>
        internal bool gameLoaded
        {
            get
            {
                return isGameLoaded;
            }
            set
            {
                isGameLoaded = value;
            }
        }
        /// <summary>
        /// Static, so the value is shared across all MainWindow instances rather than owned by this
        /// window.
        /// </summary>
        public static Norvatec.Framework.Freezer.Freezer freezer;
        #region workers
        private BackgroundWorker saveWorker;
        public IItemCollection SearchLoader;
        private List<EditorControlBase> pageEntries;
        private LicenseService configuration;
        private LoadContext dataBuffer;
        public static Thread bufferingThread;
        private BackgroundWorker bufferWorker;
        private BackgroundWorker downloadWorker;
        private BackgroundWorker cacheWorker;
        private EditorControlBase currentPage;
        private int currentSaveGameId;
        private bool isGameLoaded;
        private bool contentLoaded;
        public static PlayerFilterWindow SharedWindow;
        private PlayerFilterWindow2 screenManager;
        private ActionsEditorWindow dialog;
        private Norvatec.Windows.Wpf.Windows.wndFreezer freezer2;
        private ClosableTabItem activeTab;
        private string serviceAddress;
        private ServiceHost serviceHost;
        private bool isServiceEnabled;
        private BackgroundWorker CitiesWorker;
        private BackgroundWorker ClubsWorker;
        private BackgroundWorker NationsWorker;
        private BackgroundWorker CompetitionsWorker;
        private BackgroundWorker PlayersWorker;
        private BackgroundWorker StaffWorker;
        private BackgroundWorker InjuriesWorker;
        private BackgroundWorker WeatherWorker;
        private BackgroundWorker OfficialWorker;
        private BackgroundWorker StadiumsWorker;
        private BackgroundWorker AgentWorker;
        private BackgroundWorker AwardsWorker;
        private BackgroundWorker MediaSourcesWorker;
        private int retryCount;
        #endregion workers
        #region Context Menu Handles

        private System.Windows.Controls.ContextMenu pageContextMenu;
        private System.Windows.Controls.MenuItem contextMenuCopy;
        private System.Windows.Controls.MenuItem contextMenuDelete;
        private System.Windows.Controls.ContextMenu contextMenu;
        #endregion Context Menu Handles
        #endregion core
        #endregion FIELDS
        #region UI
        internal MainWindow mainWindow;
        internal System.Windows.Controls.Grid rootGrid;
        internal System.Windows.Controls.Border contentBorder;
        internal System.Windows.Controls.StackPanel sidePanel;
        internal System.Windows.Controls.Grid bodyGrid;
        internal System.Windows.Controls.Image logoImage;
        internal System.Windows.Controls.Image iconImage;
        internal System.Windows.Controls.Image backgroundImage;
        internal System.Windows.Controls.Canvas colorBand;
        internal System.Windows.Controls.Canvas dragCanvas;
        internal System.Windows.Controls.Label titleLabel;
        internal System.Windows.Controls.Grid ContentGrid;
        internal System.Windows.Controls.Grid footerGrid;
        internal System.Windows.Controls.Button PrimaryButton;
        internal System.Windows.Controls.Image PortraitImage;
        internal System.Windows.Controls.Button SecondaryButton;
        internal System.Windows.Controls.Label statusLabel;
        internal KitImageControl loadingIndicator;
        internal KitImageControl2 detailsPanel;
        internal System.Windows.Controls.StackPanel toolbarPanel;
        internal System.Windows.Controls.Grid contentGrid;
        internal System.Windows.Controls.StackPanel tabPanel;
        internal System.Windows.Controls.Button backButton;
        internal System.Windows.Controls.Button forwardButton;
        internal System.Windows.Controls.Button refreshButton;
        internal System.Windows.Controls.Button settingsButton;
        internal System.Windows.Controls.Button helpButton;
        internal System.Windows.Controls.Button homeButton;
        internal System.Windows.Controls.Grid gamePanelGrid;
        internal System.Windows.Controls.StackPanel gameListPanel;
        internal System.Windows.Controls.Button playButton;
        internal System.Windows.Controls.Button installButton;
        internal System.Windows.Controls.Button updateButton;
        internal System.Windows.Controls.Button uninstallButton;
        internal System.Windows.Controls.Button repairButton;
        internal System.Windows.Controls.Button cancelButton;
        internal System.Windows.Controls.Button ZoomButton;
        internal System.Windows.Controls.MenuItem FavoritesMenu;
        internal System.Windows.Controls.MenuItem menuItemRename;
        internal System.Windows.Controls.MenuItem menuItemRemove;
        internal System.Windows.Controls.Grid popupGrid;
        internal System.Windows.Controls.Primitives.Popup FilterPopup;
        internal System.Windows.Controls.StackPanel OptionsPanel;
        internal System.Windows.Controls.CheckBox ExactMatchCheckBox;
        internal System.Windows.Controls.CheckBox CaseSensitiveCheckBox;
        internal System.Windows.Controls.CheckBox WholeWordCheckBox;
        internal System.Windows.Controls.CheckBox RegexCheckBox;
        internal System.Windows.Controls.CheckBox IncludeHiddenCheckBox;
        internal System.Windows.Controls.CheckBox IncludeArchivedCheckBox;
        internal System.Windows.Controls.CheckBox SearchTitlesCheckBox;
        internal System.Windows.Controls.CheckBox SearchBodyCheckBox;
        internal System.Windows.Controls.CheckBox SearchTagsCheckBox;
        internal System.Windows.Controls.CheckBox SearchAuthorCheckBox;
        internal System.Windows.Controls.CheckBox checkBoxDebug;
        internal System.Windows.Controls.Button applyButton;
        internal System.Windows.Controls.Button resetButton;
        internal System.Windows.Controls.Image newsImage;
        internal System.Windows.Controls.Image forumImage;
        internal System.Windows.Controls.Image wikiImage;
        internal System.Windows.Controls.TextBox SearchTextBox;
        internal System.Windows.Controls.Button ClearButton;
        internal System.Windows.Controls.Button clearSearchButton;
        internal System.Windows.Controls.Button filterButton;
        internal System.Windows.Controls.TabControl MainTabs;
        internal System.Windows.Controls.Grid tabContentGrid;
        internal System.Windows.Controls.Label titleLabel2;
        internal System.Windows.Controls.Label StatusLabel;
        internal System.Windows.Controls.Label TitleLabel;
        internal System.Windows.Controls.Label StatusLabel2;
        internal System.Windows.Controls.Slider opacitySlider;
        private bool isInitialized;
        #endregion UI
        #region CONSTRUCTOR

        public MainWindow()
        {
            tabStyle = StyleHolder.Style;
            menuItemOpen = MenuItemHolder.Item;
            menuItemSave = MenuItemHolder.Item;
            clubMenuItem = MenuItemHolder.Item;
            menuItemHelp = MenuItemHolder.Item;
            favoritesManager = SlotHolder122.Current;
            ConfigBackup = StaticHolder0672.Backups;
            dataStore = ResolverHolder30.Resolver;
            SearchLoader = Holder116.Items;
            pageEntries = ItemListHolder.Current;
            configuration = KnollHolder.Source;
            dataBuffer = LoadContext.Current;
            // A stored 32-bit integer becomes a bool: any nonzero value gives true, and only zero
            // gives false.
            contentLoaded = ResourceBinaryReader.ReadInt32(7304) != 0;
            dialog = ActionsEditorHolder.Value;
            freezer2 = FreezerWindowHolder.Value;
            activeTab = StaticHolder0012.Item;
            serviceAddress = string.Empty;
            serviceHost = StaticHolder0102.Host;
            // Same nonzero-means-true conversion as contentLoaded, here deciding the initial
            // isServiceEnabled flag.
            isServiceEnabled = ResourceBinaryReader.ReadInt32(7308) != 0;
            contextMenu = new System.Windows.Controls.ContextMenu();
            // Everything from handler registration to window sizing runs in this try, so a failure
            // in any step sends control to the catch below, which ends the process.
            try
            {
                // Three handlers cover three sources of uncaught exceptions: the WPF dispatcher,
                // Windows Forms threads and any thread in the application domain.
                Dispatcher.CurrentDispatcher.UnhandledException += new DispatcherUnhandledExceptionEventHandler(CurrentDispatcher_UnhandledException);
                System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                // Must run before WireEvents and the opacitySlider line, because it assigns the
                // named element fields; before this call opacitySlider is null.
                InitializeComponent();
                WireEvents();
                this.opacitySlider.MouseDoubleClick += new MouseButtonEventHandler(RestoreScalingFactor);
                // Registered on the window itself, so a CloseTabEvent raised by any
                // ClosableTabItem inside the window bubbles up and reaches CloseTab.
                this.AddHandler(ClosableTabItem.CloseTabEvent, new RoutedEventHandler(CloseTab));
                // SelectionChangedEvent bubbles from every Selector inside the window, so
                // SelectedTabChanged also runs for list boxes or combo boxes, not only for
                // MainTabs.
                this.AddHandler(Selector.SelectionChangedEvent, new RoutedEventHandler(SelectedTabChanged));
                // Replaces the value set by the static initializer, so GetInstance returns this
                // window from here on.
                _instance = this;
                this.DataContext = DataContextHolder.Value;
                // Clamps a too-small saved width. The saved width is compared with a threshold
                // read from resources; if the saved width is below it, a fallback width, also from
                // resources, is used instead. For example, a saved width of 300 under a larger
                // threshold is replaced by the fallback.
                if (LanguageSettings.SeasonStart.WindowWidth < ResourceBinaryReader.ReadDouble(7312))
                {
                    this.Width = ResourceBinaryReader.ReadDouble(7320);
                }
                else
                {
                    this.Width = LanguageSettings.SeasonStart.WindowWidth;
                }
                // Height is taken as saved, with no lower bound like the one applied to Width.
                this.Height = LanguageSettings.SeasonStart.WindowHeight;
                // Maximizing after setting Width and Height keeps those values as the restore size
                // when the user un-maximizes.
                if (LanguageSettings.SeasonStart.WindowMaximized)
                {
                    this.WindowState = WindowState.Maximized;
                }
            }
            catch (System.Exception ex)
            {
                ErrorCategories.General.Error(ex);
                // The message joins four resource strings with the full exception text, including
                // its stack trace.
                string msg = ResourceStringReader.ReadString(31315) + Environment.NewLine + Environment.NewLine + ResourceStringReader.ReadString(31404) + ex.ToString() + Environment.NewLine + Environment.NewLine + ResourceStringReader.ReadString(31423);
                MessageBoxResult mb = MessageBox.Show(msg, ResourceStringReader.ReadString(31474), MessageBoxButton.YesNo, MessageBoxImage.Error);
                Environment.Exit(-1);
                Application.Current.Shutdown();
            }
        }
        #endregion CONSTRUCTOR

        /// <summary>
        /// Before any constructor has run, this returns whatever MainWindowHolder.Value held when
        /// the static fields were initialized.
        /// </summary>
        public static MainWindow GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Static initializer; the constructor later overwrites it with the new window.
        /// </summary>
        private static MainWindow _instance = MainWindowHolder.Value;
        private static ActivationWindow activationDialog = ReferenceHolderA.Value;

        #region WEB SERVICE

        /// <summary>
        /// Stopping first keeps a restart from leaving an older host open on the same address. Any
        /// exception is caught and dropped without logging. In that case serviceHost may point to a
        /// host that was created but never opened.
        /// </summary>
        private void StartWebService()
        {
            try
            {
                StopWebService();
                // The base address comes from resources; the endpoint below is added with an empty
                // relative address, so it listens exactly at this URI.
                Uri serviceUri = new Uri(ResourceStringReader.ReadString(5406));
                Type serviceType = typeof(Norvatec.Services.NORVATECService);
                // The host is built from the implementation type, while the endpoint below is
                // registered against the contract interface that the type implements.
                this.serviceHost = new ServiceHost(serviceType, new Uri[] { serviceUri });
                WebHttpBehavior behavior = new WebHttpBehavior();
                WebHttpBinding binding = new WebHttpBinding();
                // Caps the size of a buffered message, so a request larger than this value is
                // rejected by the binding.
                binding.MaxBufferSize = ResourceBinaryReader.ReadInt32(3588);
                ServiceEndpoint endpoint = serviceHost.AddServiceEndpoint(typeof(Norvatec.Services.IFMRTEService), binding, "");
                // WebHttpBehavior makes the endpoint dispatch plain HTTP requests by URI and verb
                // rather than SOAP messages.
                endpoint.Behaviors.Add(behavior);
                // Opening starts listening; if the address is already in use or not permitted,
                // Open throws, and the catch above absorbs it.
                serviceHost.Open();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts from a default string read from resources. It then resolves the machine's own
        /// host name and walks every address returned. Each IPv4 address overwrites the previous
        /// one, so the last IPv4 in the list wins. If there is none, the default is returned. DNS
        /// errors are not caught here and reach the caller.
        /// </summary>
        private string GetLocalIpAddress()
        {
            IPHostEntry host;
            string localIp = ResourceStringReader.ReadString(5475);
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    localIp = ip.ToString();
                }
            }
            return localIp;
        }

        /// <summary>
        /// Closes the host only when it is Opened or Opening. A null, Created, Closed or Faulted
        /// host is left alone. Any error from Close is logged rather than rethrown, so
        /// StartWebService can go on to build a new host.
        /// </summary>
        private void StopWebService()
        {
            try
            {
                if (serviceHost != null && (serviceHost.State == CommunicationState.Opened || serviceHost.State == CommunicationState.Opening))
                {
                    serviceHost.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorCategories.General.Error(ex);
            }
        }
        #endregion
    }
}
