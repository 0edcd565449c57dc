/*
 * Partial main-window code that builds and selects a notifications document tab, handles three
 * toolbar buttons, and drives the window's lifecycle. On initialization it scans command-line
 * arguments, reloads LanguageSettings.Config, and loads resources, modules and startup tabs. On
 * load it fills labels and the title from an assembly's version, queues an activation prompt,
 * starts two workers and subscribes to the favorites manager. Closing writes geometry, opacity and
 * checkbox states into the config and saves it, and unloading saves again and shuts the
 * application down. Many conditions and values come from ResourceBinaryReader and
 * ResourceStringReader lookups at fixed offsets rather than literals.
 */
using Norvatec.Framework.Managers;
using Norvatec.Framework.Settings;
using System;
using System.Windows;
using System.Windows.Controls;


namespace App.Views
{
    internal sealed partial class MainWindow : System.Windows.Window,
        IFavoriteItemUpdated, IPageHost
    {
        #region Functions

        #region Tab Functions
        /// <summary>
        /// Makes sure activeTab refers to a document in MainTabs and selects it. A new document is
        /// built only when activeTab equals StaticHolder0012.Item after the checks below, so
        /// repeated calls reuse the existing tab.
        /// </summary>
        private void EnsureActiveTab()
        {
            // EvaluateGate passes two stored flags and PlumeHolder.Source to
            // FallbackHolder.Evaluate. When its result equals the third stored flag, the method
            // leaves without creating or selecting any tab.
            if (EvaluateGate(ResourceBinaryReader.ReadInt32(4208) != 0, ResourceBinaryReader.ReadInt32(4212) != 0, PlumeHolder.Source) == (ResourceBinaryReader.ReadInt32(4216) != 0))
                return;

            //If the active tab is no longer in the expected state, drop it
            if (activeTab == null
                ? ResourceBinaryReader.ReadInt32(4224) != 0
                : MainTabs.Items.Contains(activeTab) == (ResourceBinaryReader.ReadInt32(4220) != 0))
                activeTab = StaticHolder0012.Item;

            // The build is reached both after the reset above and when activeTab already held
            // StaticHolder0012.Item, so this sentinel comparison alone decides whether a fresh
            // document is built.
            if (activeTab == StaticHolder0012.Item)
            {
                TabControl tabControl = new TabControl();//create a new TabControl
                tabControl.Style = tabStyle; //set the style

                // The stored integer is cast straight to Dock, so it has to be one of Dock's
                // members.
                tabControl.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(4228);//set the dock position

                NotificationsWindow notifications = new NotificationsWindow();

                // items is the same collection as tabControl.Items, so the later Add through
                // tabControl.Items targets the same list.
                ItemCollection items = tabControl.Items;
                TabItem tab = new TabItem();
                tab.Header = ResourceText.Translate(ResourceStringReader.ReadString(14626));//set the tab header
                tab.Content = notifications;
                tab.Tag = ResourceBinaryReader.ReadInt32(4232);
                items.Add(tab); // Add the tab to the tab control

                SubscribedEventsPage events = new SubscribedEventsPage();
                // Only the local reference is replaced, so the first TabItem stays in the
                // collection while tab is reused for the events page.
                tab = new TabItem();
                tab.Header = ResourceText.Translate(ResourceStringReader.ReadString(14725));//set the tab header
                tab.Content = events;
                tab.Tag = ResourceBinaryReader.ReadInt32(4236);
                tabControl.Items.Add(tab); // Add the tab to the tab control

                // The outer document wraps the inner TabControl, and its header uses the same
                // translated string as the notifications tab.
                IconTabItem document = new IconTabItem();
                document.Header = ResourceText.Translate(ResourceStringReader.ReadString(14626)); //set the title
                document.Content = tabControl; //add content to the document
                document.Icon = IconTabItem.IconEnvelope; //set the icon

                // activeTab is assigned here so that SelectActiveTab below selects this new
                // document once it has been added.
                activeTab = document;
                AddTabItem(document);
            }
            // Runs on both paths, whether the document was just built or already existed.
            SelectActiveTab();

        }

        /// <summary>
        /// Only adds the item to MainTabs and does not select it. EnsureActiveTab sets activeTab
        /// itself.
        /// </summary>
        private void AddTabItem(ClosableTabItem tabItem)
        {
            MainTabs.Items.Add(tabItem);
        }

        private void SelectActiveTab()
        {
            MainTabs.SelectedItem = activeTab;
        }
        #endregion

        #region Button Click Events
        /// <summary>
        /// Builds the position tabs, then selects an index counted back from the end of MainTabs by
        /// a stored offset. For instance, an offset of 1 with five tabs selects index 4, the last
        /// tab.
        /// </summary>
        private void NORVATEC_Settings_Click(object sender, RoutedEventArgs e)
        {
            BuildPositionTabs();
            MainTabs.SelectedIndex = MainTabs.Items.Count - ResourceBinaryReader.ReadInt32(4240);
        }

        private void NORVATEC_HomePage_Click(object sender, RoutedEventArgs e)
        {
            // Any exception from Process.Start is caught and discarded, so a failed launch has no
            // visible effect.
            try
            {
                System.Diagnostics.Process.Start(ResourceStringReader.ReadString(14824)); //open the home page
            }
            catch (Exception)
            {
            }
        }

        private void NORVATEC_About_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // AddSeasonTabs receives ObjectHolder01.Value. Any exception it throws is
                // discarded by the empty catch.
                AddSeasonTabs(ObjectHolder01.Value);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Background Task
        /// <summary>
        /// Hands reporter to a new StaffFilterContext and runs its CheckForNewVersions through
        /// Task.Factory.StartNew. The returned task is not kept, so the caller never waits for it.
        /// </summary>
        static void StartBackgroundTask(IStatusReporter reporter)
        {
            MainWindow.StaffFilterContext context = new MainWindow.StaffFilterContext();
            context.Context = reporter;

            System.Threading.Tasks.Task.Factory.StartNew(new Action(context.CheckForNewVersions));
        }
        #endregion

        /// <summary>
        /// The startup order is fixed: argument scan, Topmost decision, config reload, resources,
        /// checkbox settings, modules, then the tab builders. The tab builders run after the
        /// modules and settings they may use. An exception skips the remaining steps and is logged
        /// and reported.
        /// </summary>
        private void Window_Initialized(object sender, EventArgs e)
        {
            try
            {
                string[] argList = CommandLineArgs.Get();

                foreach (string argv in argList)
                {
                    // Every argument that contains the stored marker sets contentLoaded to the
                    // same stored flag, so repeated matches change nothing further.
                    if (argv.Contains(ResourceStringReader.ReadString(16209)))
                    {
                        contentLoaded = ResourceBinaryReader.ReadInt32(4660) != 0;
                    }
                }

                // Topmost is set only when contentLoaded, possibly changed above, equals a stored
                // flag. Otherwise it keeps its current value.
                if (contentLoaded == (ResourceBinaryReader.ReadInt32(4668) != 0))
                    this.Topmost = ResourceBinaryReader.ReadInt32(4672) != 0;

                LanguageSettings.Config.Reload();

                LoadResources(ResourceBinaryReader.ReadInt32(4676) != 0);

                LoadCheckBoxSettings();
                ModuleLoader.LoadModules();
                AddSetupTabs();
                AddUserInfoTab();
                AddStartupNoticeTabs();
            }
            catch (Exception ex)
            {
                ErrorCategories.General.Error(ex);
                ErrorInfo errorInfo = ErrorLogger.Report(ResourceStringReader.ReadString(16240), ex.Message, StaticHolder1292.Text);
            }
        }

        /// <summary>
        /// A single try covers every step, so an exception early on skips the title, the workers
        /// and the favorites subscription.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                #region Initialize Application Settings
                StateSlot038.Initialize(LanguageSettings.Config); //get the shared app settings
                configuration = ContextProvider.GetInstance();
                activationDialog = new ActivationWindow(); //create a new activation dialog
                // Shown once the window is up, while the licence is not active.
                Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, new Action(PromptActivation));
                #endregion //end of app initialization

                #region Wire bindings to UI elements
                StateSlot087.SetValue(opacitySlider, StateSlot008.GetOpacity(LanguageSettings.Config)); //set the slider value from the settings
                SharedHolder130.ApplyContent(StatusLabel2, UiStrings._nullString);
                SharedHolder130.ApplyContent(TitleLabel, UiStrings._nullString);
                SharedHolder130.ApplyContent(StatusLabel, UiStrings._nullString);
                SharedHolder130.ApplyContent(titleLabel2, InstanceHolder092.Format(ResourceStringReader.ReadString(16293), HolderType007.VersionText(CrowdSlot.GetVersion(Slot128.GetName(DefaultValueHolder018.GetAssembly())))));

                // buildV falls back to UiStrings._nullString when VersionText returns null.
                buildV = HolderType007.VersionText(CrowdSlot.GetVersion(Slot128.GetName(DefaultValueHolder018.GetAssembly()))) ?? UiStrings._nullString;
                # endregion //end of UI wiring

                StartModuleManager();

                // Each of the four version parts reads the version again from the same assembly
                // name.
                int majorV = Holder1073.Major(CrowdSlot.GetVersion(Slot128.GetName(DefaultValueHolder018.GetAssembly())));
                int minorV = HolderType099.Minor(CrowdSlot.GetVersion(Slot128.GetName(DefaultValueHolder018.GetAssembly())));
                int buildNumberV = SingletonHolder045.Build(CrowdSlot.GetVersion(Slot128.GetName(DefaultValueHolder018.GetAssembly())));
                int buildRevisionV = RevisionHolder.Revision(CrowdSlot.GetVersion(Slot128.GetName(DefaultValueHolder018.GetAssembly())));

                // Text and numbers alternate in the parts: a prefix, major, a stored string,
                // minor, the same stored string, build, another string, revision, and a closing
                // string. The array size read first must exceed every stored slot index.
                object[] titleParts = ObjectArrayFactory.NewObjectArray(ResourceBinaryReader.ReadInt32(4680));
                titleParts[ResourceBinaryReader.ReadInt32(4684)] = ResourceStringReader.ReadString(16293);
                titleParts[ResourceBinaryReader.ReadInt32(4688)] = majorV;
                titleParts[ResourceBinaryReader.ReadInt32(4692)] = ResourceStringReader.ReadString(16308);
                titleParts[ResourceBinaryReader.ReadInt32(4696)] = minorV;
                titleParts[ResourceBinaryReader.ReadInt32(4700)] = ResourceStringReader.ReadString(16308);
                titleParts[ResourceBinaryReader.ReadInt32(4704)] = buildNumberV;
                titleParts[ResourceBinaryReader.ReadInt32(4708)] = ResourceStringReader.ReadString(16311);
                titleParts[ResourceBinaryReader.ReadInt32(4712)] = buildRevisionV;
                titleParts[ResourceBinaryReader.ReadInt32(4716)] = ResourceStringReader.ReadString(16328);
                // Holder88.Concat joins the parts in slot order. For example, parts P, 2, s, 5, s,
                // 1, t, 0, u give P2s5s1t0u.
                SingletonHolder23.SetTitle(this, Holder88.Concat(titleParts));

                // Appends a translated string and the config description to the text set on
                // titleLabel2 earlier, so it must stay after that ApplyContent call.
                SharedHolder130.ApplyContent(titleLabel2, InstanceHolder322.Join(StaticHolder0362.ContentText(titleLabel2),
                    ResourceText.Translate(ResourceStringReader.ReadString(16331)),
                    Holder024.DescribeConfig(LanguageSettings.Config)));

                #region Background Tasks
                InitializeControls();

                cacheWorker = StaticHolder0202.NewWorker();
                DoWorkHandlerBinder.Bind(cacheWorker, worker_StartupNotices_DoWork);
                // The completion delegate is created once and cached in
                // FavoriteMatchCaches.WorkerCompletedHandler. Later loads reuse it through the ??
                // fallback.
                cacheWorker.RunWorkerCompleted += FavoriteMatchCaches.WorkerCompletedHandler
                    ?? (FavoriteMatchCaches.WorkerCompletedHandler = FavoriteMatchCaches.Instance.OnWorkerCompleted);
                WorkerRunner.Run(cacheWorker);

                // The download worker is started without a completion handler and runs alongside
                // the cache worker.
                downloadWorker = StaticHolder0202.NewWorker();
                DoWorkHandlerBinder.Bind(downloadWorker, worker_NORVATECUpdate_DoWork);
                WorkerRunner.Run(downloadWorker);

                #endregion

                // The manager is created and this window subscribed only after both workers have
                // been started.
                favoritesManager = FavoritesManagerFactory.Create();
                HolderType066.Subscribe(favoritesManager, this);
                
            }
            catch (Exception xe)
            {
                Slot77.Log(ErrorCategories.General, xe);
                // Joins the exception description, a stored string and the trace into one recorded
                // message.
                ErrorInfo dq = ErrorLogger.Record(InstanceHolder322.Join(StateSlot123.Describe(xe), ResourceStringReader.ReadString(16396), DialogSlot.Trace(xe)));
            }
        }

       
        /// <summary>
        /// Saves the checkbox states and the config, then calls Shutdown, so unloading this window
        /// ends the application.
        /// </summary>
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            SaveCheckBoxSettings();

            LanguageSettings.Config.Save(); //save the settings


            Application.Current.Shutdown();
        }


        /// <summary>
        /// Closing event that fires right before the application stops.
        /// Saves the window position and size, the slider value and the settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When WindowState as an int equals a stored value, RestoreBounds is saved instead of
            // the live Left, Top, Height and Width, which keeps the normal-size geometry for the
            // next start.
            if ((int) this.WindowState == ResourceBinaryReader.ReadInt32(4720))
            {
                Config settings = LanguageSettings.Config;
                Rect bounds = this.RestoreBounds;
                settings.Left = bounds.Left;
                bounds = this.RestoreBounds;
                LanguageSettings.Config.Top = bounds.Top;
                bounds = this.RestoreBounds;
                LanguageSettings.Config.WindowHeight = bounds.Height;
                bounds = this.RestoreBounds;
                LanguageSettings.Config.WindowWidth = bounds.Width;
                // Each branch sets the maximized flag from its own stored value.
                MaximizedFlag.Set(LanguageSettings.Config, ResourceBinaryReader.ReadInt32(4724) != 0);
            }
            else
            {
                //Save the actual position and dimension
                LanguageSettings.Config.Left = this.Left;
                LanguageSettings.Config.Top = this.Top;
                //And the height of the window
                LanguageSettings.Config.WindowHeight = this.Height;
                //And the width of the window
                LanguageSettings.Config.WindowWidth = this.Width;
                MaximizedFlag.Set(LanguageSettings.Config, ResourceBinaryReader.ReadInt32(4728) != 0);
            }

            // Opacity and checkbox states are written into the config before the single Save
            // below, and UnloadTheme runs last.
            OpacitySetting.Set(LanguageSettings.Config, opacitySlider.Value); //save the current slider value

            SaveCheckBoxSettings();

            LanguageSettings.Config.Save(); //save the settings

            UnloadTheme();//unload the theme
        }
        #endregion

        /// <summary>
        /// All three parameters have defaults, so callers may omit them. The result is exactly what
        /// FallbackHolder.Evaluate returns.
        /// </summary>
        private static bool EvaluateGate(bool primary = true, bool secondary = true, IStatusHost host = null)
        {
            return FallbackHolder.Evaluate(primary, secondary, host);
        }

        /// <summary>
        /// Returns one of two stored flags chosen by the gate, not the gate result itself.
        /// </summary>
        private bool IsGateEnabled()
        {
            if (EvaluateGate(ResourceBinaryReader.ReadInt32(4928) != 0, ResourceBinaryReader.ReadInt32(4932) != 0, PlumeHolder.Source))
            {
                return ResourceBinaryReader.ReadInt32(4936) != 0;
            }

            return ResourceBinaryReader.ReadInt32(4940) != 0;
        }
    }
}
