/*
 * Sets up the main window's shared state. It builds the application-wide merged resource
 * dictionaries from a language dictionary and, optionally, four extra dictionaries. It also resets
 * the tab control and page list, and opens search and shortlist tabs. LoadResources sets tabStyle
 * from the newly merged resources and then reloads the theme brushes, so those are only current
 * after it has run. InitializeControls empties MainTabs and the page list before any tabs are
 * built, while the search and shortlist methods each add one more tab and select it.
 */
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
            // The default title is the executing assembly's dotted version string, not a display
            // name.
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        

        /// <summary>
        /// Restores to the original scaling factor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void RestoreScalingFactor(object sender, MouseButtonEventArgs args)
        {
            (sender as Slider).Value = ResourceBinaryReader.ReadDouble(3620);
        }


        /// <summary>
        /// Gets/Sets status text
        /// </summary>
        public String StatusText
        {
            // The "as string" cast yields null when the label holds non-string content, so the
            // getter returns null instead of throwing.
            get { return StatusLabel.Content as string; }
            set { StatusLabel.Content = value; }
        }
        #endregion
        // Methods
        #region SetupWindowProperties


        /// <summary>
        /// Sets up the window properties
        /// </summary>
        public void LoadResources(bool addExtraDictionaries = false)
        {
            try
            {
                // These Uris and dictionaries start from UriHolder.Address and ResourceSlot.Value
                // and are replaced only when addExtraDictionaries is true.
                Uri resourcesUri = UriHolder.Address;
                var languageDictionary = new ResourceDictionary();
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
                    extraDictionary1 = new ResourceDictionary();
                    extraDictionary2 = new ResourceDictionary();
                    extraDictionary3 = new ResourceDictionary();
                    extraDictionary4 = new ResourceDictionary();
                    // The four extra dictionaries are loaded in order inside one try. If one Uri
                    // or Source assignment throws, the later ones stay as new empty dictionaries
                    // with no Source, and those empty ones are still merged below.
                    try
                    {
                        extraUri1 = new Uri(ResourceStringReader.ReadString(5478), (UriKind)ResourceBinaryReader.ReadInt32(3676));
                        extraDictionary1.Source = extraUri1;
                        extraUri2 = new Uri(ResourceStringReader.ReadString(5543), (UriKind)ResourceBinaryReader.ReadInt32(3680));
                        extraDictionary2.Source = extraUri2;
                        extraUri3 = new Uri(ResourceStringReader.ReadString(5600), (UriKind)ResourceBinaryReader.ReadInt32(3684));
                        extraDictionary3.Source = extraUri3;
                        extraUri4 = new Uri(ResourceStringReader.ReadString(5691), (UriKind)ResourceBinaryReader.ReadInt32(3688));
                        extraDictionary4.Source = extraUri4;
                    }
                    catch (Exception)
                    {
                    }
                }

                try
                {
                    // The language dictionary Uri wraps Assets.SeasonStart.Language between two
                    // fixed strings. Setting Source loads the dictionary at once, so a language
                    // with no matching dictionary throws here.
                    resourcesUri = new Uri(string.Concat(ResourceStringReader.ReadString(5752), Assets.SeasonStart.Language, ResourceStringReader.ReadString(5813)), (UriKind)ResourceBinaryReader.ReadInt32(3692));
                    languageDictionary.Source = resourcesUri;
                }
                catch (Exception)
                {
                    // On failure the stored language setting itself is overwritten before
                    // retrying. The retry has no try of its own, so if it also fails the outer
                    // catch logs it and nothing is merged.
                    Assets.SeasonStart.Language = ResourceStringReader.ReadString(752);
                    resourcesUri = new Uri(string.Concat(ResourceStringReader.ReadString(5752), Assets.SeasonStart.Language, ResourceStringReader.ReadString(5813)), (UriKind)ResourceBinaryReader.ReadInt32(3696));
                    languageDictionary.Source = resourcesUri;
                }

                // Fonts are applied to the language dictionary before it is merged, so the merged
                // copy already carries them.
                ApplyLocalizedFonts(languageDictionary);

                // With extras, the whole merged collection is replaced: language first, then the
                // four extras. In WPF, later merged dictionaries win on duplicate keys, so the
                // extras override language entries of the same key.
                if (addExtraDictionaries)
                {
                    ((System.Collections.Generic.ICollection<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).Clear();

                    ((System.Collections.Generic.ICollection<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).Add(languageDictionary);
                    ((System.Collections.Generic.ICollection<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).Add(extraDictionary1);
                    ((System.Collections.Generic.ICollection<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).Add(extraDictionary2);
                    ((System.Collections.Generic.ICollection<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).Add(extraDictionary3);
                    ((System.Collections.Generic.ICollection<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).Add(extraDictionary4);
                }
                else
                {
                    // Without extras, only the first merged dictionary whose Source contains a
                    // fixed marker string is removed. The loop stops right after that removal, and
                    // the new language dictionary is appended last so it wins over earlier ones.
                    for (int i = ResourceBinaryReader.ReadInt32(3700); i < ((System.Collections.Generic.ICollection<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).Count; i += ResourceBinaryReader.ReadInt32(3708))
                    {
                        var mergedDictionary = ((System.Collections.Generic.IList<ResourceDictionary>)Application.Current.Resources.MergedDictionaries)[i];

                        if (mergedDictionary.Source.ToString().Contains(ResourceStringReader.ReadString(767)))
                        {
                            ((System.Collections.Generic.IList<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).RemoveAt(i);
                            break;
                        }
                    }

                    ((System.Collections.Generic.ICollection<ResourceDictionary>)Application.Current.Resources.MergedDictionaries).Add(languageDictionary);
                }

                // tabStyle is looked up only after merging so it resolves against the new
                // dictionaries; FindResource throws if the key is absent, which ends in the catch
                // below.
                tabStyle = (Style)this.FindResource(ResourceStringReader.ReadString(5834));
                ThemeBrushes.LoadBrushes();
            }
            catch (Exception e)
            {
                // Every failure in this method is logged here and not rethrown, so callers cannot
                // tell whether the resources changed.
                ErrorCategories.General.Error(ResourceStringReader.ReadString(5871), e);
            }
        }


        #endregion

        public void SetScalingFactor(int scalingFactor = -1)
        {
            // The argument is compared against two thresholds read from the resource table. Below
            // the first, the current zoom text is kept. Between them, the button is cleared. At or
            // above the second, the number itself is shown.
            if (scalingFactor < ResourceBinaryReader.ReadInt32(3712))
            {
                int currentFactor = ResourceBinaryReader.ReadInt32(3716);
                // int.TryParse accepts surrounding whitespace and a sign, so re-formatting
                // normalises text such as " +120 " to "120". Non-numeric text is left untouched.
                if (int.TryParse(ZoomButton.Content as string, out currentFactor)) ZoomButton.Content = currentFactor.ToString();
            }
            else if (scalingFactor < ResourceBinaryReader.ReadInt32(3720))
                ZoomButton.Content = "";
            else
                ZoomButton.Content = scalingFactor.ToString();
        }


        #region Constructor

        private void InitializeControls()
        {
            try
            {
                // When pageEntries is the same list as ItemListHolder.Current, a new list is made
                // so that the shared list is not cleared; otherwise the existing list is emptied
                // in place.
                activeTab = StaticHolder0012.Item;

                if (pageEntries == ItemListHolder.Current)
                    pageEntries = new System.Collections.Generic.List<EditorControlBase>();
                else
                    pageEntries.Clear();

                titleLabel.Content = ResourceStringReader.ReadString(5892);

                // Tabs are cleared before InitializeTabs and AddSeasonTabs, so both add to an
                // empty tab control.
                MainTabs.Items.Clear();

                InitializeTabs();

                // SearchLoader is set before the season tabs are added and is the same field the
                // SearchPage property reads and writes.
                SearchLoader = Holder116.Items;
                AddSeasonTabs(ObjectHolder01.Value);
            }
            catch (Exception e)
            {
                // Errors during setup are logged and swallowed, leaving whatever tabs were added
                // before the failure.
                ErrorInfo entry = ErrorLogger.CreateEntry(e.Message);
                ErrorCategories.General.Error(ResourceStringReader.ReadString(5969), e);
            }
        }


        /// <summary>
        /// SearchPage reads and writes the SearchLoader field directly; GetSearchPage does not
        /// update it.
        /// </summary>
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
            // The search tab is an IconTabItem with a localized header and the search icon,
            // whereas shortlist tabs use ClosableTabItem.
            IconTabItem searchTab; IconTabItem tabItem = new IconTabItem(); tabItem.Header = ResourceText.Get(ResourceStringReader.ReadString(6234)); tabItem.Content = searchPage; tabItem.Icon = IconTabItem.IconSearch; searchTab = tabItem;

            

            // Each call appends another search tab and selects it, so repeated calls give several
            // search tabs.
            int tabIndex = MainTabs.Items.Add(searchTab);
            MainTabs.SelectedItem = searchTab;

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
            // The header joins a localized prefix, a fixed separator and the shortlist's title
            // from MenuItemFactory.GetTitle.
            ClosableTabItem newTabitemContainer; ClosableTabItem tabItem = new ClosableTabItem(); tabItem.Header = string.Concat(ResourceText.Get(ResourceStringReader.ReadString(6319)), ResourceStringReader.ReadString(6376), MenuItemFactory.GetTitle(shortlist)); tabItem.Content = newTabitem; tabItem.TabImage = (ClosableTabItem.TabImageKind)ResourceBinaryReader.ReadInt32(3820); newTabitemContainer = tabItem;
            
            MainTabs.Items.Add(newTabitemContainer);

            // Progress starts after the tab is in MainTabs but before it is selected.
            newTabitem.BeginProgress();

            MainTabs.SelectedItem = newTabitemContainer;

            
        }
        #endregion
    }
}
