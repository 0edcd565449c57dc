using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace App.Views
{
    internal sealed partial class MainWindow : System.Windows.Window, Norvatec.Framework.Managers.IFavoriteItemUpdated, IPageHost
    {

        // Properties
        #region Private Methods, StatusText property


        private static string GetDefaultTitle()
        {
            // The title is the version of the assembly returned by
            // DefaultValueHolder018.GetAssembly().
            return HolderType007.Convert(CrowdSlot.GetVersion(Slot128.GetName(DefaultValueHolder018.GetAssembly())));
        }

        

        /// <summary>
        /// Restores to the original scaling factor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void RestoreScalingFactor(object sender, MouseButtonEventArgs args)
        {
            StateSlot087.SetValue(SliderCasts.AsSlider(sender), ResourceBinaryReader.ReadDouble(3620));
        }


        /// <summary>
        /// Gets/Sets status text
        /// </summary>
        public String StatusText
        {
            get { return StringCast.TryCastToString(StaticHolder0362.GetContent(StatusLabel)); }
            set { SharedHolder130.SetContent(StatusLabel, value); }
        }
        #endregion
        // Methods
        #region SetupWindowProperties


        /// <summary>
        /// Sets up the window properties
        /// </summary>
        public void LoadResources(bool addExtraDictionaries = false)
        {
            // Any failure is reported through ErrorReporter and not rethrown, so callers cannot
            // tell whether the resources were swapped.
            try
            {
                Uri resourcesUri = UriHolder.Address;
                var languageDictionary = DictionaryFactory.Create();
                Uri extraUri1 = UriHolder.Address;
                Uri extraUri2 = UriHolder.Address;
                Uri extraUri3 = UriHolder.Address;
                Uri extraUri4 = UriHolder.Address;
                ResourceDictionary extraDictionary1 = ResourceSlot.Value;
                ResourceDictionary extraDictionary2 = ResourceSlot.Value;
                ResourceDictionary extraDictionary3 = ResourceSlot.Value;
                ResourceDictionary extraDictionary4 = ResourceSlot.Value;

                if (addExtraDictionaries)
                {
                    extraDictionary1 = DictionaryFactory.Create();
                    extraDictionary2 = DictionaryFactory.Create();
                    extraDictionary3 = DictionaryFactory.Create();
                    extraDictionary4 = DictionaryFactory.Create();
                    // The first assignment that throws skips the rest, so any later extra
                    // dictionaries get no source, yet all four are still merged below.
                    try
                    {
                        extraUri1 = Slot40.CreateUri(ResourceStringReader.ReadString(5478), (UriKind)ResourceBinaryReader.ReadInt32(3676));
                        DictionarySource.Assign(extraDictionary1, extraUri1);
                        extraUri2 = Slot40.CreateUri(ResourceStringReader.ReadString(5543), (UriKind)ResourceBinaryReader.ReadInt32(3680));
                        DictionarySource.Assign(extraDictionary2, extraUri2);
                        extraUri3 = Slot40.CreateUri(ResourceStringReader.ReadString(5600), (UriKind)ResourceBinaryReader.ReadInt32(3684));
                        DictionarySource.Assign(extraDictionary3, extraUri3);
                        extraUri4 = Slot40.CreateUri(ResourceStringReader.ReadString(5691), (UriKind)ResourceBinaryReader.ReadInt32(3688));
                        DictionarySource.Assign(extraDictionary4, extraUri4);
                    }
                    catch (Exception)
                    {
                    }
                }

                // If the current language's dictionary fails to load, the stored language is
                // replaced and the same format is rebuilt from it. A second failure is not caught
                // here, so it reaches the outer handler and nothing is merged.
                try
                {
                    resourcesUri = Slot40.CreateUri(StaticHolder0802.FormatString(ResourceStringReader.ReadString(5752), Holder024.GetLanguage(Assets.SeasonStart), ResourceStringReader.ReadString(5813)), (UriKind)ResourceBinaryReader.ReadInt32(3692));
                    DictionarySource.Assign(languageDictionary, resourcesUri);
                }
                catch (Exception)
                {
                    SingletonHolder031.SetLanguage(Assets.SeasonStart, ResourceStringReader.ReadString(752));
                    resourcesUri = Slot40.CreateUri(StaticHolder0802.FormatString(ResourceStringReader.ReadString(5752), Holder024.GetLanguage(Assets.SeasonStart), ResourceStringReader.ReadString(5813)), (UriKind)ResourceBinaryReader.ReadInt32(3696));
                    DictionarySource.Assign(languageDictionary, resourcesUri);
                }

                // Receives the language dictionary whichever path loaded it, before the dictionary
                // is merged.
                ApplyLocalizedFonts(languageDictionary);

                // Replaces every application-level merged dictionary with the language dictionary
                // followed by the four extras. In WPF a later merged dictionary wins on duplicate
                // keys, so the extras override the language entries.
                if (addExtraDictionaries)
                {
                    DictionaryListClear.Run(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())));

                    DictionaryListAdd.Run(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())), languageDictionary);
                    DictionaryListAdd.Run(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())), extraDictionary1);
                    DictionaryListAdd.Run(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())), extraDictionary2);
                    DictionaryListAdd.Run(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())), extraDictionary3);
                    DictionaryListAdd.Run(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())), extraDictionary4);
                }
                else
                {
                    // Removes only the first merged dictionary whose source contains the marker
                    // string, then appends the new language dictionary. The break stops the loop
                    // right after RemoveAt, so the shifted indexes are never read.
                    for (int i = ResourceBinaryReader.ReadInt32(3700); i < Holder133.Count(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication()))); i += ResourceBinaryReader.ReadInt32(3708))
                    {
                        var mergedDictionary = SingletonHolder078.ItemAt(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())), i);

                        if (Holder009.Contains(HolderType007.Convert(AtlasHolder.GetSource(mergedDictionary)), ResourceStringReader.ReadString(767)))
                        {
                            DictionaryListRemoveAt.Run(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())), i);
                            break;
                        }
                    }

                    DictionaryListAdd.Run(InstanceHolder503.GetMergedDictionaries(ObjectWrapper.GetResources(TokenHolder.GetApplication())), languageDictionary);
                }

                // Runs after the merge so that FindResource, which climbs to the application
                // resources, sees the newly loaded dictionaries.
                tabStyle = StyleCast.CastToStyle(SharedSlot107.FindResource(this, ResourceStringReader.ReadString(5834)));
                ThemeBrushes.LoadBrushes();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(ErrorCategories.General, ResourceStringReader.ReadString(5871), e);
            }
        }


        #endregion

        /// <summary>
        /// The argument picks one of three cases by two thresholds: reformat the current zoom text,
        /// blank it, or show the given value.
        /// </summary>
        public void SetScalingFactor(int scalingFactor = -1)
        {
            if (scalingFactor < ResourceBinaryReader.ReadInt32(3712))
            {
                int currentFactor = ResourceBinaryReader.ReadInt32(3716);
                // The zoom text is written back only when it parses as an integer; otherwise it is
                // left as it is.
                if (FurrowHolder.TryParse(CastToString.AsString(StaticHolder0362.GetContent(ZoomButton)), ref currentFactor)) SharedHolder130.SetContent(ZoomButton, SingletonHolder922.ToContent((Object)currentFactor));
            }
            else if (scalingFactor < ResourceBinaryReader.ReadInt32(3720))
                SharedHolder130.SetContent(ZoomButton, "");
            else
                SharedHolder130.SetContent(ZoomButton, SingletonHolder922.ToContent((Object)scalingFactor));
        }


        #region Constructor

        private void InitializeControls()
        {
            // Errors are reported rather than thrown, so startup continues with whatever tabs were
            // built before the failure.
            try
            {
                activeTab = StaticHolder0012.Item;

                // A new list is created only when pageEntries equals ItemListHolder.Current.
                // Otherwise the existing instance is cleared in place, so anything holding that
                // reference sees it empty.
                if (pageEntries == ItemListHolder.Current)
                    pageEntries = EntryListFactory.Create();
                else
                    RumbleSlot.Clear(pageEntries);

                SharedHolder130.SetContent(titleLabel, ResourceStringReader.ReadString(5892));

                // The tabs are cleared before InitializeTabs so that calling this again does not
                // duplicate them.
                CanvasHolder.Clear(SharedInstanceHolder80.GetItems(MainTabs));

                InitializeTabs();

                // SearchLoader is set before AddSeasonTabs runs.
                SearchLoader = Holder116.Items;
                AddSeasonTabs(ObjectHolder01.Value);
            }
            catch (Exception e)
            {
                ErrorInfo entry = ErrorLogger.CreateEntry(StateSlot123.Wrap(e));
                ErrorReporter.Report(ErrorCategories.General, ResourceStringReader.ReadString(5969), e);
            }
        }


        public IItemCollection SearchPage { get { return SearchLoader; } set { SearchLoader = value; } }
        #endregion
        #region Search Tab


        /// <summary>
        /// Adds the search tab and selects it.
        /// </summary>
        /// <returns>The page shown in the search tab</returns>
        public IItemCollection GetSearchPage()
        {
            PlayerListWindow searchPage = new PlayerListWindow();
            IconTabItem searchTab; IconTabItem tabItem = new IconTabItem(); HeaderSetter.SetHeader(tabItem, ResourceText.Get(ResourceStringReader.ReadString(6234))); SharedHolder130.SetContent(tabItem, searchPage); Holder03.SetIcon(tabItem, IconTabItem.IconSearch); searchTab = tabItem;

            

            int tabIndex = SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), searchTab);
            InstanceHolder1211.SetSelectedItem(MainTabs, searchTab);

            return searchPage;
        }
        #endregion

        //--------------------------------------------------------------------
        #region AddSearchPageToTab


        /// <summary>
        /// Adds the tab.
        /// </summary>
        /// <param name="shortlist"></param>
        public void AddSearchTab(Shortlist shortlist)
        {
            PlayerListWindow2 newTabitem = new PlayerListWindow2(shortlist);
            ClosableTabItem newTabitemContainer; ClosableTabItem tabItem = new ClosableTabItem(); HeaderSetter.SetHeader(tabItem, StaticHolder0802.FormatString(ResourceText.Get(ResourceStringReader.ReadString(6319)), ResourceStringReader.ReadString(6376), MenuItemFactory.GetTitle(shortlist))); SharedHolder130.SetContent(tabItem, newTabitem); InstanceHolder242.SetImageKind(tabItem, (ClosableTabItem.TabImageKind)ResourceBinaryReader.ReadInt32(3820)); newTabitemContainer = tabItem;
            
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), newTabitemContainer);

            // Progress starts before the tab is selected.
            newTabitem.BeginProgress();

            InstanceHolder1211.SetSelectedItem(MainTabs, newTabitemContainer);

            
        }
        #endregion
    }
}
