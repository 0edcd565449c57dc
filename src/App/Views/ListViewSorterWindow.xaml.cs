/*
 * Builds the main window's tabs for different kinds of items by creating a page, wrapping it in an
 * IconTabItem or ClosableTabItem and appending it to MainTabs. Methods that work on a domain
 * object first cast the incoming item to that type. Weather, agent and season tabs nest an inner
 * TabControl styled with tabStyle, whose strip placement is an integer read from
 * ResourceBinaryReader and cast to Dock. Headers are either item names or ResourceStringReader
 * text passed through ResourceText.Localize. Each method only appends, so calling one twice adds a
 * second tab, and only AddSeasonTabs also selects what it adds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Norvatec.Framework;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    internal sealed partial class MainWindow : Window, IFavoriteItemUpdated, IPageHost
    {
        #region Private Functions
        private void AddWeatherTab(object item)
        {
            // The direct cast throws InvalidCastException when item is not a Weather; InfoObject
            // is read once here and shared as Tag by every season tab below.
            Weather _weather = (Weather)item;
            LoadContext _baseInfo = _weather.InfoObject;

            TabControl _tabControl = new TabControl();
            _tabControl.Style = tabStyle;
            _tabControl.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(4020);

            // The enumerator is walked by hand and disposed in the finally block, so it is
            // released even if building a page or header throws partway through.
            List<Season>.Enumerator _seasons = _weather.Seasons.GetEnumerator();
            try
            {
                while (_seasons.MoveNext())
                {
                    Season _season = _seasons.Current;

                    // One settings page is made per season and given that season's Number as its
                    // DataSource; a weather with no seasons yields an empty inner TabControl.
                    WeatherSettingsPage _settingsPage = new WeatherSettingsPage();
                    _settingsPage.DataSource = _season.Number;

                    ItemCollection _items = _tabControl.Items;
                    TabItem _tabItem = new TabItem();
                    // The season number is concatenated between two resource string fragments and
                    // the joined text is localized as a whole, so a season numbered 2 becomes
                    // fragment, "2", fragment before translation.
                    _tabItem.Header = ResourceText.Localize(string.Concat(ResourceStringReader.ReadString(11425), _season.Number, ResourceStringReader.ReadString(9480)));
                    _tabItem.Content = _settingsPage;
                    _tabItem.Tag = _baseInfo;
                    _items.Add(_tabItem);
                }
            }
            finally
            {
                _seasons.Dispose();
            }

            IconTabItem _weatherTabItem = new IconTabItem();
            // Only the first fragment is localized; the second resource string and the weather
            // name are appended as they are.
            _weatherTabItem.Header = string.Concat(ResourceText.Localize(ResourceStringReader.ReadString(11504)), ResourceStringReader.ReadString(6376), _weather.Name);
            _weatherTabItem.Content = _tabControl;
            _weatherTabItem.Icon = IconTabItem.IconWeather;
            _weatherTabItem.Tag = _weather;

            MainTabs.Items.Add(_weatherTabItem);
        }

        private void AddCalendarTab(object item)
        {
            PlayerListWindow4 _calendarPage = new PlayerListWindow4();

            IconTabItem _calendarTabItem = new IconTabItem();
            _calendarTabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(7053));
            _calendarTabItem.Content = _calendarPage;
            _calendarTabItem.Icon = IconTabItem.IconCalendar;
            // The Tag here is an integer from the resource table, not a domain object as on the
            // weather, award, media, city and agent tabs.
            _calendarTabItem.Tag = ResourceBinaryReader.ReadInt32(4024);

            MainTabs.Items.Add(_calendarTabItem);
        }

        private void AddTransferTab(object item)
        {
            TransfersWindow _transfersPage = new TransfersWindow();

            IconTabItem _transfersTabItem = new IconTabItem();
            _transfersTabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(6796));
            _transfersTabItem.Content = _transfersPage;
            _transfersTabItem.Icon = IconTabItem.IconTransfer;
            _transfersTabItem.Tag = ResourceBinaryReader.ReadInt32(4028);

            MainTabs.Items.Add(_transfersTabItem);
        }

        private void AddAwardTab(object item)
        {
            Award _award = (Award)item;
            CompetitionPage _awardPage = new CompetitionPage();

            IconTabItem _awardTabItem = new IconTabItem();
            _awardTabItem.Header = _award.Name;
            _awardTabItem.Content = _awardPage;
            _awardTabItem.Icon = IconTabItem.IconAward;
            // The award is kept in the outer tab's Tag; the CompetitionPage itself is created
            // without being handed the award.
            _awardTabItem.Tag = _award;

            MainTabs.Items.Add(_awardTabItem);
        }

        private void AddMediaTab(object item)
        {
            MediaSource _mediaSource = (MediaSource)item;
            MediaSettingsPage _mediaPage = new MediaSettingsPage();

            IconTabItem _mediaTabItem = new IconTabItem();
            _mediaTabItem.Header = _mediaSource.Name;
            _mediaTabItem.Content = _mediaPage;
            _mediaTabItem.Icon = IconTabItem.IconMediaSources;
            _mediaTabItem.Tag = _mediaSource;

            MainTabs.Items.Add(_mediaTabItem);
        }

        private void AddCityTab(object item)
        {
            City _city = (City)item;
            CityDetailsPage _cityPage = new CityDetailsPage();

            IconTabItem _cityTabItem = new IconTabItem();
            _cityTabItem.Header = _city.Name;
            _cityTabItem.Content = _cityPage;
            _cityTabItem.Icon = IconTabItem.IconCity;
            _cityTabItem.Tag = _city;

            MainTabs.Items.Add(_cityTabItem);
        }

        private void AddAgentTab(object item)
        {
            Agent _agent = (Agent)item;
            // This InfoObject is set as Tag on each inner tab and also on the squad page.
            LoadContext _baseInfo = _agent.InfoObject;

            TabControl _tabControl = new TabControl();
            _tabControl.Style = tabStyle;
            _tabControl.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(4040);

            PlayerListPage _playerListPage = new PlayerListPage();
            ItemCollection _items = _tabControl.Items;
            TabItem _tabItem = new TabItem();
            _tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(11764));
            _tabItem.Content = _playerListPage;
            _tabItem.Tag = _baseInfo;
            _items.Add(_tabItem);

            // The squad tab is added only when the agent's player count is strictly greater than a
            // threshold read from the resource table; otherwise the inner control holds just the
            // player list tab.
            if (_agent.Players.Count > ResourceBinaryReader.ReadInt32(4044))
            {
                SquadAttributesPage _squadPage = new SquadAttributesPage();
                _squadPage.Tag = _baseInfo;

                ItemCollection _squadItems = _tabControl.Items;
                // Reassigning _tabItem to a new TabItem leaves the first inner tab, already added
                // to the collection, unchanged.
                _tabItem = new TabItem();
                _tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(7379));
                _tabItem.Content = _squadPage;
                _tabItem.Tag = _baseInfo;
                _squadItems.Add(_tabItem);
            }

            IconTabItem _agentTabItem = new IconTabItem();
            _agentTabItem.Header = _agent.Name;
            _agentTabItem.Content = _tabControl;
            _agentTabItem.Icon = IconTabItem.IconStaff;
            _agentTabItem.Tag = _agent;

            MainTabs.Items.Add(_agentTabItem);
        }

        private void AddOfficialTab(object item)
        {
            Official _official = (Official)item;
            RegistrationPage _officialPage = new RegistrationPage();

            // Officials get a ClosableTabItem instead of an IconTabItem, with an integer from the
            // resource table cast to TabImageKind choosing its image.
            ClosableTabItem _officialTabItem = new ClosableTabItem();
            _officialTabItem.Header = _official.Name;
            _officialTabItem.Content = _officialPage;
            _officialTabItem.TabImage = (ClosableTabItem.TabImageKind)ResourceBinaryReader.ReadInt32(4048);
            _officialTabItem.Tag = _official;

            MainTabs.Items.Add(_officialTabItem);
        }

        private void AddSeasonTabs(object item)
        {
            // item is not read here; every call builds the same two inner pages, each under a
            // localized header.
            TabControl _tabControl = new TabControl();
            _tabControl.Style = tabStyle;
            _tabControl.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(4052);

            MainWindow2 _firstPage = new MainWindow2();
            ItemCollection _items = _tabControl.Items;
            TabItem _tabItem = new TabItem();
            _tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(11855));
            _tabItem.Content = _firstPage;
            _items.Add(_tabItem);

            EditorWindow _editorPage = new EditorWindow();
            ItemCollection _editorItems = _tabControl.Items;
            _tabItem = new TabItem();
            _tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(11944));
            _tabItem.Content = _editorPage;
            _editorItems.Add(_tabItem);

            ClosableTabItem _seasonTabItem = new ClosableTabItem();
            _seasonTabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12037));
            _seasonTabItem.Content = _tabControl;
            // The image kind is again an integer from the resource table cast to TabImageKind, and
            // this outer tab gets no Tag.
            _seasonTabItem.TabImage = (ClosableTabItem.TabImageKind)ResourceBinaryReader.ReadInt32(4056);

            MainTabs.Items.Add(_seasonTabItem);
            // Unlike the other Add methods, this one also makes the new tab the selected one in
            // MainTabs.
            MainTabs.SelectedItem = _seasonTabItem;
        }
        #endregion
    }
}
