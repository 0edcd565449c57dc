/*
 * Lets the user lay out attribute items on three grids (player, club and coach), adding or
 * removing rows and columns, placing items from saved position lists and writing layouts back to
 * files, while game data loads on a background worker. The constructor reads its starting settings
 * through ResourceBinaryReader, builds the position lists and starts the worker, whose DoWork
 * keeps calling LoadGameData with a pause between attempts until that method returns a different
 * result. When the mini control has loaded, its handler fills the type combo box, loads three
 * layouts and sets grid visibility. The currentType field decides which grid and position list the
 * add, remove and save buttons act on. Unhandled dispatcher exceptions are shown asynchronously,
 * logged, and marked handled according to a stored flag.
 */
using Norvatec.Windows.Wpf.MiniNorvatec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Serialization;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for MainWindow5.xaml
    /// </summary>
    internal sealed partial class MainWindow5 : System.Windows.Window {

        public delegate void VoidHandler();

        public const int LANG_VERSION = 40005;

        /// <summary>
        /// Read from a stored setting in the constructor.
        /// </summary>
        private bool isEditMode;
        /// <summary>
        /// Selects the grid that the add, remove and save handlers edit; any value other than
        /// Player, Club or Coach makes those switches do nothing.
        /// </summary>
        private Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType currentType;

        /// <summary>
        /// Saved cell positions per object kind; PlaceItems turns each entry into a
        /// userAttributeItem on the matching grid, and SaveLayoutFile writes a list out.
        /// </summary>
        private System.Collections.Generic.List<Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition> playerPositions;
        private System.Collections.Generic.List<Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition> clubPositions;
        private System.Collections.Generic.List<Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition> coachPositions;

        public const string Players_FILENAME = "players.xml";
        public const string Staff_FILENAME = "staff.xml";
        public const string Clubs_FILENAME = "clubs.xml";
        /// <summary>
        /// Version text of the executing assembly, or empty if reading it threw in the constructor.
        /// </summary>
        private string applicationInfo;

        /// <summary>
        /// Static, so each call to LoadLanguageFile replaces the provider for every instance of the
        /// window.
        /// </summary>
        private static System.Windows.Data.XmlDataProvider xmlLang;

        /// <summary>
        /// Replaced by the result of dataStore.Load inside LoadGameData, which runs on the worker
        /// thread.
        /// </summary>
        private GameContext gameState;

        /// <summary>
        /// Starts as ResolverHolder30.Resolver but is replaced by a new GameDataStore on every
        /// LoadGameData attempt.
        /// </summary>
        private DataStore dataStore;

        /// <summary>
        /// Static and internal, so any code in the assembly may set it; Button_Click reads whatever
        /// value was set last.
        /// </summary>
        internal static Norvatec.Framework.GameObjects.BaseObject currentObject;

        private System.Threading.Thread loaderThread;
        private System.DateTime lastUpdate;
        private Norvatec.Framework.GameObjects.BaseObject selectedObject;
        private LoadContext loadContext;

        public MainWindow5() {
            // The edit flag, the starting type and the load context come from stored integers; a
            // nonzero value counts as true.
            isEditMode = ResourceBinaryReader.ReadInt32(14584) != 0;
            currentType = (Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType)ResourceBinaryReader.ReadInt32(14588);

            playerPositions = new System.Collections.Generic.List<Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition>();
            clubPositions = new System.Collections.Generic.List<Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition>();
            coachPositions = new System.Collections.Generic.List<Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition>();

            // These starting values hold only until the worker's first LoadGameData call
            // overwrites them.
            gameState = ValueHolder.Value;
            dataStore = ResolverHolder30.Resolver;
            lastUpdate = System.DateTime.MinValue;

            selectedObject = StateSlot100.Owner;
            loadContext = (LoadContext)ResourceBinaryReader.ReadInt32(14592);

            // Must run before any code that touches named elements such as the grids, the buttons
            // or statusLabel.
            InitializeComponent();

            // A failure anywhere in this block is shown and logged, but the window is still
            // constructed, and the data worker may not have been started.
            try {
                LanguageSettings.SeasonStart.Reload();

                try {
                    // If reading the version throws, applicationInfo falls back to an empty string
                    // instead of aborting the constructor.
                    applicationInfo = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                }
                catch (System.Exception) {
                    applicationInfo = string.Empty;
                }

                InitializeLanguage();

                // BackgroundWorker runs DoWork on a pool thread; because the worker is created on
                // the UI thread, RunWorkerCompleted is raised back on that thread, so showing a
                // message box there is allowed.
                System.ComponentModel.BackgroundWorker workerLoadData = new System.ComponentModel.BackgroundWorker();
                workerLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(workerLoadData_DoWork);
                workerLoadData.RunWorkerCompleted += (s, args) => {
                    // args.Error holds any exception that escaped DoWork, which includes
                    // everything LoadGameData does not catch (it catches only
                    // InvalidOperationException).
                    if (args.Error != null) {
                        System.Windows.MessageBox.Show(args.Error.Message);
                        ErrorCategories.General.Error(args.Error);
                    }
                };
                workerLoadData.RunWorkerAsync();
            }
            catch (System.Exception ex) {
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(ex.Message);

                ErrorCategories.General.Error(ex);
            }
        }

        /// <summary>
        /// Returns the same version text as the constructor does, but has no fallback if reading it
        /// throws.
        /// </summary>
        private static string GetApplicationInfo() {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        internal static void LogError(System.Exception exception, string message) {
            ErrorCategories.LogError(exception, message);
        }

        /// <summary>
        /// Forwards to the two-argument overload with an empty message.
        /// </summary>
        public static void LogError(System.Exception exception) {
            LogError(exception, "");
        }

        private static string LookupText(string key) {
            return "";
        }

        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e) {
            // The type must match exactly; a subclass of UnauthorizedAccessException takes the
            // general branch instead.
            if (e.Exception.GetType() == typeof(System.UnauthorizedAccessException)) {
                // BeginInvoke queues the message box rather than showing it at once, so LogError
                // below runs before the user sees the box.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                    (System.Windows.Threading.DispatcherPriority)ResourceBinaryReader.ReadInt32(13996),
                    new System.Windows.Threading.DispatcherOperationCallback(arg => {
                        System.Windows.MessageBox.Show(
                            ResourceStringReader.ReadString(41598),
                            ResourceStringReader.ReadString(967),
                            (System.Windows.MessageBoxButton)ResourceBinaryReader.ReadInt32(47248),
                            (System.Windows.MessageBoxImage)ResourceBinaryReader.ReadInt32(47252));
                        return ObjectHolder01.Value;
                    }),
                    ObjectHolder01.Value);
            }
            else {
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                    (System.Windows.Threading.DispatcherPriority)ResourceBinaryReader.ReadInt32(14000),
                    new System.Windows.Threading.DispatcherOperationCallback(arg => {
                        System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(
                            ResourceStringReader.ReadString(6004),
                            ResourceStringReader.ReadString(967),
                            (System.Windows.MessageBoxButton)ResourceBinaryReader.ReadInt32(47256),
                            (System.Windows.MessageBoxImage)ResourceBinaryReader.ReadInt32(47260));
                        return ObjectHolder01.Value;
                    }),
                    ObjectHolder01.Value);
            }

            LogError(e.Exception);

            // When this stored flag is zero the exception stays unhandled and WPF continues its
            // default handling for it.
            e.Handled = ResourceBinaryReader.ReadInt32(14004) != 0;
        }

        private void workerLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Turns the bool into 0 or 1 and keeps retrying while it equals a stored value; each
            // attempt builds a new GameDataStore and reloads, so the loop only ends when
            // LoadGameData returns the other result or throws something it does not catch.
            while ((LoadGameData() ? 1 : 0) == ResourceBinaryReader.ReadInt32(14012)) {
                try {
                    // The pause between attempts comes from a stored value; any exception from
                    // Sleep is swallowed and the loop continues.
                    System.Threading.Thread.Sleep(ResourceBinaryReader.ReadInt32(14008));
                }
                catch {
                }
            }
        }

        private void miniNORVATEC1_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            try {
                // The type list is filled before the layouts load, and visibility is reset after
                // them so that the grids start from a known state before the values are shown.
                InitializeTypeList();

                LoadLayout((Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType)ResourceBinaryReader.ReadInt32(14016));
                LoadLayout((Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType)ResourceBinaryReader.ReadInt32(14020));
                LoadLayout((Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType)ResourceBinaryReader.ReadInt32(14024));

                ResetGridVisibility();
                ShowValuesOnEachPick();
                ShowValues();
            }
            catch (System.Exception ex) {
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(ex.Message);

                // Logs with a stored message string in addition to the exception.
                ErrorCategories.General.Error(ResourceStringReader.ReadString(42070), ex);
            }
        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            // Lets the user drag the window from any spot that does not handle the left button
            // itself; the button is down here, as DragMove requires.
            DragMove();
        }

        private bool LoadGameData() {
            try {
                // statusLabel belongs to the UI thread and this method runs on the worker thread,
                // so the visibility change is queued through the dispatcher and not made directly.
                System.Windows.Threading.DispatcherOperation operation =
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(
                        (System.Windows.Threading.DispatcherPriority)ResourceBinaryReader.ReadInt32(14028),
                        new System.Windows.Threading.DispatcherOperationCallback(ApplyStatusVisibility),
                        ObjectHolder01.Value);

                // A fresh store on every attempt, so state from an earlier failed attempt is not
                // reused.
                dataStore = new GameDataStore();

                LoadOptions options = new LoadOptions();
                // Both load options are flags read as nonzero equals true.
                options.Reattach = ResourceBinaryReader.ReadInt32(14032) != 0;
                options.LoadObjects = ResourceBinaryReader.ReadInt32(14036) != 0;
                gameState = dataStore.Load(options);

                // Runs on the worker thread, right after gameState has been replaced.
                OnDataLoaded();

                // The store's status, taken as an int, picks one of two stored results; DoWork
                // compares that result to decide whether to try again.
                if ((int)dataStore.Status == ResourceBinaryReader.ReadInt32(14040)) {
                    return ResourceBinaryReader.ReadInt32(14044) != 0;
                } else {
                    return ResourceBinaryReader.ReadInt32(14048) != 0;
                }
            }
            // The framework's read failures (GameObjectManager); any exception is the wider reading.
            catch (InvalidOperationException ex) {
                System.Windows.MessageBox.Show(ex.Message);

                ErrorCategories.General.Error(ResourceStringReader.ReadString(42070), ex);

                // After showing and logging the error, returns a stored result, which decides
                // whether DoWork retries.
                return ResourceBinaryReader.ReadInt32(14052) != 0;
            }
        }

        private void InitializeTypeList() {
            // Clearing first means a repeated Loaded event does not leave duplicate entries.
            typeComboBox.Items.Clear();

            // Each entry pairs a type with its display text; DisplayMemberPath, set from a stored
            // string, names the member the combo box shows.
            typeComboBox.Items.Add(
                new System.Collections.Generic.KeyValuePair<Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType, string>(
                    (Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType)ResourceBinaryReader.ReadInt32(14056),
                    ResourceStringReader.ReadString(42081)));

            typeComboBox.Items.Add(
                new System.Collections.Generic.KeyValuePair<Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType, string>(
                    (Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType)ResourceBinaryReader.ReadInt32(14060),
                    ResourceStringReader.ReadString(18730)));

            typeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            // Setting SelectedIndex selects the starting entry, which will raise the combo box's
            // selection change if a handler is attached in the XAML.
            typeComboBox.SelectedIndex = ResourceBinaryReader.ReadInt32(14064);
        }

        /// <summary>
        /// Opens the mini player card for the current object when it is a player.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e) {
            // The as-cast yields null for any object that is not a Player, including a null
            // currentObject, and then nothing opens.
            Norvatec.Framework.GameObjects.Player player = currentObject as Norvatec.Framework.GameObjects.Player;
            if (player != null)
                new MainWindow3().ShowCard(player);
        }

        private void btnNewVer_Click(object sender, System.Windows.RoutedEventArgs e) {
            // A new definition is created on each click because a RowDefinition can belong to only
            // one grid; for a currentType outside the three cases it is never used.
            System.Windows.Controls.RowDefinition rowDef = new System.Windows.Controls.RowDefinition();

            switch (currentType) {
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Player: 
                    playerGrid.RowDefinitions.Add(rowDef);
                    // The row is added first, so the row count AddItemLine reads already includes
                    // it and the new items land in that row.
                    AddItemLine(ResourceBinaryReader.ReadInt32(14136) != 0, playerGrid);
                    
                    break; 
                    
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Club: 
                    clubGrid.RowDefinitions.Add(rowDef);
                    AddItemLine(ResourceBinaryReader.ReadInt32(14140) != 0, clubGrid);

                    break; 
                    
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Coach: 
                    coachGrid.RowDefinitions.Add(rowDef);
                    AddItemLine(ResourceBinaryReader.ReadInt32(14144) != 0, coachGrid);

                    break;
            }
        }

        private void btnRemVer_Click(object sender, System.Windows.RoutedEventArgs e) {
            int lastPos;

            switch (currentType) {
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Player: 
                    // The definitions are removed only while the count is above a stored minimum;
                    // the index to remove and the row passed to RemoveItemLine are both derived
                    // from the count before removal.
                    lastPos = playerGrid.RowDefinitions.Count;
                    if (lastPos > ResourceBinaryReader.ReadInt32(14148)) {
                        playerGrid.RowDefinitions.RemoveAt(lastPos - ResourceBinaryReader.ReadInt32(14152));
						
                        RemoveItemLine(ResourceBinaryReader.ReadInt32(14156) != 0, playerGrid, lastPos - ResourceBinaryReader.ReadInt32(14160));
                    }

                    break; 
                    
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Club: 
                    lastPos = clubGrid.RowDefinitions.Count;
                    if (lastPos > ResourceBinaryReader.ReadInt32(14164)) {
                        RemoveItemLine(ResourceBinaryReader.ReadInt32(14168) != 0, clubGrid, lastPos - ResourceBinaryReader.ReadInt32(14172));
                        
                        clubGrid.RowDefinitions.RemoveAt(lastPos - ResourceBinaryReader.ReadInt32(14176));
                    }

                    break; 
                    
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Coach: 
                    lastPos = coachGrid.RowDefinitions.Count;
                    if (lastPos > ResourceBinaryReader.ReadInt32(14180)) {
                        RemoveItemLine(ResourceBinaryReader.ReadInt32(14184) != 0, coachGrid, lastPos - ResourceBinaryReader.ReadInt32(14188));
                        
                        coachGrid.RowDefinitions.RemoveAt(lastPos - ResourceBinaryReader.ReadInt32(14192));
                    }

                    break;
            }
        }

        private void btnNewHor_Click(object sender, System.Windows.RoutedEventArgs e) {
            try {
                System.Windows.Controls.ColumnDefinition colDef = new System.Windows.Controls.ColumnDefinition();
                // The width of each new column comes from a stored size and a stored GridUnitType.
                colDef.SetValue(System.Windows.Controls.ColumnDefinition.WidthProperty, new System.Windows.GridLength(ResourceBinaryReader.ReadDouble(14196), (System.Windows.GridUnitType)ResourceBinaryReader.ReadInt32(14204)));

                switch (currentType) {
                    case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Player: 
                        playerGrid.ColumnDefinitions.Add(colDef);
                        AddItemLine(ResourceBinaryReader.ReadInt32(14208) != 0, playerGrid);
                    
                        break; 
                    
                    case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Club: 
                        clubGrid.ColumnDefinitions.Add(colDef);
                        AddItemLine(ResourceBinaryReader.ReadInt32(14212) != 0, clubGrid);

                        break; 
                    
                    case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Coach: 
                        coachGrid.ColumnDefinitions.Add(colDef);
                        AddItemLine(ResourceBinaryReader.ReadInt32(14216) != 0, coachGrid);

                        break;
                }
            }
            catch (System.Exception ex) {
                LogError(ex);
            }
        }

        private void btnRemHor_Click(object sender, System.Windows.RoutedEventArgs e) {
            int lastPos;

            switch (currentType) {
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Player: 
                    // Same pattern as the row removal: guard on a stored minimum count, then
                    // derive the index of the column to remove from the count taken before
                    // removing it.
                    lastPos = playerGrid.ColumnDefinitions.Count;
                    if (lastPos > ResourceBinaryReader.ReadInt32(14220)) {
                        playerGrid.ColumnDefinitions.RemoveAt(lastPos - ResourceBinaryReader.ReadInt32(14224));
                        
                        RemoveItemLine(ResourceBinaryReader.ReadInt32(14228) != 0, playerGrid, lastPos - ResourceBinaryReader.ReadInt32(14232));
                    }

                    break; 
                    
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Club: 
                    lastPos = clubGrid.ColumnDefinitions.Count;
                    if (lastPos > ResourceBinaryReader.ReadInt32(14236)) {
                        clubGrid.ColumnDefinitions.RemoveAt(lastPos - ResourceBinaryReader.ReadInt32(14240));
                        
                        RemoveItemLine(ResourceBinaryReader.ReadInt32(14244) != 0, clubGrid, lastPos - ResourceBinaryReader.ReadInt32(14248));
                    }

                    break; 
                    
                case Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Coach: 
                    lastPos = coachGrid.ColumnDefinitions.Count;
                    if (lastPos > ResourceBinaryReader.ReadInt32(14252)) {
                        coachGrid.ColumnDefinitions.RemoveAt(lastPos - ResourceBinaryReader.ReadInt32(14256));
                        
                        RemoveItemLine(ResourceBinaryReader.ReadInt32(14260) != 0, coachGrid, lastPos - ResourceBinaryReader.ReadInt32(14264));
                    }

                    break;
            }
        }

        /// <summary>
        /// Fills a newly added line with empty userAttributeItem controls of the current type: when
        /// isRow is true it walks the columns and puts one item per column in the row given by
        /// lastRow minus a stored offset; otherwise it walks the rows and puts one item per row in
        /// the column given by lastCol minus a stored offset.
        /// </summary>
        private void AddItemLine(bool isRow, System.Windows.Controls.Grid childGrid) {
            // Both counts are read after the caller has added its definition, so they already
            // include the new row or column.
            int lastCol = childGrid.ColumnDefinitions.Count;
            int lastRow = childGrid.RowDefinitions.Count;

            if (isRow) {
                for (int colPos = ResourceBinaryReader.ReadInt32(14268); colPos < lastCol; colPos += ResourceBinaryReader.ReadInt32(14280)) {
                    Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem item = new Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem(currentType);
                    item.IsTabStop = ResourceBinaryReader.ReadInt32(14272) != 0;

                    item.SetValue(System.Windows.Controls.Grid.RowProperty, lastRow - ResourceBinaryReader.ReadInt32(14276));
                    item.SetValue(System.Windows.Controls.Grid.ColumnProperty, colPos);

                    childGrid.Children.Add(item);
                }
            }
            else {
                for (int rowPos = ResourceBinaryReader.ReadInt32(14284); rowPos < lastRow; rowPos += ResourceBinaryReader.ReadInt32(14296)) {
                    Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem item = new Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem(currentType);
                    item.IsTabStop = ResourceBinaryReader.ReadInt32(14288) != 0;

                    item.SetValue(System.Windows.Controls.Grid.RowProperty, rowPos);
                    item.SetValue(System.Windows.Controls.Grid.ColumnProperty, lastCol - ResourceBinaryReader.ReadInt32(14292));

                    childGrid.Children.Add(item);
                }
            }

            // Every added line is saved straight away, so the layout file for currentType is
            // rewritten on each add.
            SaveLayout(currentType);
        }

        /// <summary>
        /// Rebuilds a grid from its saved positions: each position becomes an item placed at its
        /// row and column, and afterwards rows and columns are appended until the grid is large
        /// enough for the largest saved index.
        /// </summary>
        private void PlaceItems(Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType objectType) {
            if (objectType == Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType.Player) {
                int maxRow1 = ResourceBinaryReader.ReadInt32(14332);
                int maxCol1 = ResourceBinaryReader.ReadInt32(14336);

                // maxRow1 and maxCol1 start from stored values and grow to the largest row and
                // column seen among the positions.
                foreach (Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition position in playerPositions) {
                    if (position.Row > maxRow1) maxRow1 = position.Row;
                    if (position.Column > maxCol1) maxCol1 = position.Column;

                    Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem item = new Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem((Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType)ResourceBinaryReader.ReadInt32(14340));
                    item.Item = position.AttributeInfo;
                    item.IsTabStop = ResourceBinaryReader.ReadInt32(14344) != 0;

                    item.SetValue(System.Windows.Controls.Grid.RowProperty, position.Row);
                    item.SetValue(System.Windows.Controls.Grid.ColumnProperty, position.Column);

                    playerGrid.Children.Add(item);
                }

                while (playerGrid.ColumnDefinitions.Count - ResourceBinaryReader.ReadInt32(14348) < maxCol1) playerGrid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition());//add column in case the user position is outside but 'next to'
                while (playerGrid.RowDefinitions.Count - ResourceBinaryReader.ReadInt32(14352) < maxRow1) playerGrid.RowDefinitions.Add(new System.Windows.Controls.RowDefinition());//add row in case the user position is outside but 'next to'
            }
            else if ((int)objectType == ResourceBinaryReader.ReadInt32(14328)) {
                int maxRow2 = ResourceBinaryReader.ReadInt32(14356);
                int maxCol2 = ResourceBinaryReader.ReadInt32(14360);

                foreach (Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition position in coachPositions) {
                    if (position.Row > maxRow2) maxRow2 = position.Row;
                    if (position.Column > maxCol2) maxCol2 = position.Column;

                    Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem item = new Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem((Norvatec.Windows.Wpf.MiniNorvatec.AttributeObjectType)ResourceBinaryReader.ReadInt32(14364));
                    item.Item = position.AttributeInfo;
                    item.IsTabStop = ResourceBinaryReader.ReadInt32(14368) != 0;
                        
                    item.SetValue(System.Windows.Controls.Grid.RowProperty, position.Row);
                    item.SetValue(System.Windows.Controls.Grid.ColumnProperty, position.Column);

                    coachGrid.Children.Add(item);
                }

                while (coachGrid.ColumnDefinitions.Count - ResourceBinaryReader.ReadInt32(14372) < maxCol2) coachGrid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition());//add column in case the user position is outside but 'next to'
                while (coachGrid.RowDefinitions.Count - ResourceBinaryReader.ReadInt32(14376) < maxRow2) coachGrid.RowDefinitions.Add(new System.Windows.Controls.RowDefinition());//add row in case the user position is outside but 'next to'
            }
        }

        /// <summary>
        /// Writes the kind's layout file (LayoutFile.Write); a failure is shown and logged.
        /// </summary>
        private void SaveLayoutFile(string fileName, System.Collections.Generic.List<Norvatec.Windows.Wpf.MiniNorvatec.ItemPosition> positions) {
            // The file name decides which stored layout the positions replace.
            try {
                Norvatec.Windows.Wpf.MiniNorvatec.LayoutFile.Write(fileName, positions);
            }
            catch (System.Exception ex) {
                // Shows the full exception text, stack trace included, rather than only the
                // message.
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(ex.ToString());

                LogError(ex);
            }
        }

        private void btnSave_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Saves the layout of whichever grid currentType selects at the moment of the click.
            SaveLayout(currentType);
        }

        private void ShowPlayers() {
            // All three grids are reset first, then only the player grid is made visible.
            ResetGridVisibility();

            playerGrid.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(14472);
            
            // The foreach casts every child to userAttributeItem, so any child of another type
            // throws an InvalidCastException here.
            foreach (Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem uai in playerGrid.Children) {
                uai.UpdateLayout();
            }
        }

        private void ShowCoaches() {
            // Same sequence as ShowPlayers, but for the coach grid.
            ResetGridVisibility();

            coachGrid.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(14476);

            foreach (Norvatec.Windows.Wpf.MiniNorvatec.userAttributeItem uai in coachGrid.Children) {
                uai.UpdateLayout();
            }
        }

        /// <summary>
        /// Visibility has byte as its underlying type, hence the cast through byte; each grid gets
        /// its own stored value.
        /// </summary>
        private void ResetGridVisibility() {
            playerGrid.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(14480);
            clubGrid.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(14484);
            coachGrid.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(14488);
        }

        private void LocalizeButtons() {
            // Each caption comes from a stored key passed through the one-argument Translate2.
            newHorizontalButton.Content = Translate2(ResourceStringReader.ReadString(42495));

            removeHorizontalButton.Content = Translate2(ResourceStringReader.ReadString(42584));

            newVerticalButton.Content = Translate2(ResourceStringReader.ReadString(42673));

            removeVerticalButton.Content = Translate2(ResourceStringReader.ReadString(42756));

            saveButton.Content = Translate2(ResourceStringReader.ReadString(42839));
        }

        private void LoadLanguageFile() {
            // A new provider replaces the static one; IsAsynchronous decides whether the XML
            // document is loaded on a background thread.
            xmlLang = new System.Windows.Data.XmlDataProvider();

            xmlLang.IsAsynchronous = ResourceBinaryReader.ReadInt32(14520) != 0;
            // The URI kind comes from a stored value, so the same string may be taken as relative
            // or absolute.
            xmlLang.Source = new System.Uri(ResourceStringReader.ReadString(43021), (System.UriKind)ResourceBinaryReader.ReadInt32(14524));
        }

        /// <summary>
        /// Wraps the id between two stored strings and translates the combined text, passing a
        /// stored flag.
        /// </summary>
        public static string Translate(string id) {
            return Translate2(string.Concat(ResourceStringReader.ReadString(43108), id, ResourceStringReader.ReadString(9480)), ResourceBinaryReader.ReadInt32(14536) != 0);
        }

        /// <summary>
        /// Convenience overload that supplies the second argument from a stored flag.
        /// </summary>
        public static string Translate2(string textStr) {
            return Translate2(textStr, ResourceBinaryReader.ReadInt32(14540) != 0);
        }

        private void btnMinimize_Click(object sender, System.Windows.RoutedEventArgs e) {
            // The new state comes from a stored WindowState value.
            WindowState = (System.Windows.WindowState)ResourceBinaryReader.ReadInt32(14556);
        }

        public System.ComponentModel.DoWorkEventHandler worker_loadData_doWork { get; set; }

        /// <summary>
        /// Shaped as a DispatcherOperationCallback so that LoadGameData can queue it; it sets
        /// statusLabel on the UI thread and returns ObjectHolder01.Value as the callback's result.
        /// </summary>
        private object ApplyStatusVisibility(object arg) {
            statusLabel.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(14576);

            return ObjectHolder01.Value;
        }

        /// <summary>
        /// The counterpart of ApplyStatusVisibility; it sets statusLabel to a different stored
        /// visibility, with the same callback shape.
        /// </summary>
        private object RestoreStatusVisibility(object arg) {
            statusLabel.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(14580);
            return ObjectHolder01.Value;
        }
    }
}
