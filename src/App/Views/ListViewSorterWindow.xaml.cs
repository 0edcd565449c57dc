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
            Weather _weather = WeatherCaster.CastToWeather(item);
            // Read once so every season tab is tagged with the same context instance.
            LoadContext _baseInfo = _weather.InfoObject;

            TabControl _tabControl = TabControlFactory.CreateTabControl();
            // Style and dock are set before any tab is added, so inner tabs are created in an
            // already styled control.
            StyleSetter.SetStyle(_tabControl, tabStyle);
            XmlSlot.SetDock(_tabControl, (Dock)ResourceBinaryReader.ReadInt32(4020));

            // List<Season>.Enumerator is a struct, so it is passed by ref to keep MoveNext and
            // GetCurrent working on this one copy; a copy would lose its position.
            List<Season>.Enumerator _seasons = SeasonListEnumerator.GetEnumerator(StaticHolder0722.GetSeasons(_weather));
            try
            {
                // One inner tab per season. With no seasons the weather tab still opens, holding
                // an empty inner tab control.
                while (SharedSlot94.MoveNext(ref _seasons))
                {
                    Season _season = Holder016.GetCurrent(ref _seasons);

                    WeatherSettingsPage _settingsPage = new WeatherSettingsPage();
                    // The season value feeds both the page's data and, on the next lines, the
                    // inner tab's header, so the two always match.
                    _settingsPage.DataSource = SeasonValueReader.GetValue(_season);

                    ItemCollection _items = SharedInstanceHolder80.GetItems(_tabControl);
                    TabItem _tabItem = Slot104.CreateTabItem();
                    HeaderSetter.SetHeader(_tabItem, ResourceText.Localize(InstanceHolder322.Concat(ResourceStringReader.ReadString(11425), SeasonValueReader.GetValue(_season), ResourceStringReader.ReadString(9480))));
                    SharedHolder130.SetContent(_tabItem, _settingsPage);
                    // Inner tabs carry the shared LoadContext, while the outer tab at the end
                    // carries the Weather object itself.
                    Slot03.SetMenuItemTag(_tabItem, _baseInfo);
                    SharedSlot41.IndexOfItem(_items, _tabItem);
                }
            }
            finally
            {
                // Runs even if building a season page throws, so the enumerator is always
                // released.
                _seasons.Dispose();
            }

            IconTabItem _weatherTabItem = new IconTabItem();
            HeaderSetter.SetHeader(_weatherTabItem, StaticHolder0802.FormatString(ResourceText.Localize(ResourceStringReader.ReadString(11504)), ResourceStringReader.ReadString(6376), StateSlot057.GetName(_weather)));
            SharedHolder130.SetContent(_weatherTabItem, _tabControl);
            Holder03.SetIcon(_weatherTabItem, IconTabItem.IconWeather);
            Slot03.SetMenuItemTag(_weatherTabItem, _weather);

            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _weatherTabItem);
        }

        private void AddCalendarTab(object item)
        {
            PlayerListWindow4 _calendarPage = new PlayerListWindow4();

            IconTabItem _calendarTabItem = new IconTabItem();
            HeaderSetter.SetHeader(_calendarTabItem, ResourceText.Localize(ResourceStringReader.ReadString(7053)));
            SharedHolder130.SetContent(_calendarTabItem, _calendarPage);
            Holder03.SetIcon(_calendarTabItem, IconTabItem.IconCalendar);
            // Unlike the item tabs, this tag is an int read from resources rather than a game
            // object.
            Slot03.SetMenuItemTag(_calendarTabItem, ResourceBinaryReader.ReadInt32(4024));

            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _calendarTabItem);
        }

        private void AddTransferTab(object item)
        {
            TransfersWindow _transfersPage = new TransfersWindow();

            IconTabItem _transfersTabItem = new IconTabItem();
            HeaderSetter.SetHeader(_transfersTabItem, ResourceText.Localize(ResourceStringReader.ReadString(6796)));
            SharedHolder130.SetContent(_transfersTabItem, _transfersPage);
            Holder03.SetIcon(_transfersTabItem, IconTabItem.IconTransfer);
            // Tagged with a resource int, as the calendar tab is, not with the passed item.
            Slot03.SetMenuItemTag(_transfersTabItem, ResourceBinaryReader.ReadInt32(4028));

            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _transfersTabItem);
        }

        private void AddAwardTab(object item)
        {
            Award _award = AwardCasts.AsAward(item);
            CompetitionPage _awardPage = new CompetitionPage();

            IconTabItem _awardTabItem = new IconTabItem();
            HeaderSetter.SetHeader(_awardTabItem, SharedInstanceHolder014.GetName(_award));
            SharedHolder130.SetContent(_awardTabItem, _awardPage);
            Holder03.SetIcon(_awardTabItem, IconTabItem.IconAward);
            // The page is created empty here; the award reaches the tab only through its tag.
            Slot03.SetMenuItemTag(_awardTabItem, _award);

            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _awardTabItem);
        }

        private void AddMediaTab(object item)
        {
            MediaSource _mediaSource = CastToMediaSource.AsMediaSource(item);
            MediaSettingsPage _mediaPage = new MediaSettingsPage();

            IconTabItem _mediaTabItem = new IconTabItem();
            HeaderSetter.SetHeader(_mediaTabItem, SharedInstanceHolder60.GetName(_mediaSource));
            SharedHolder130.SetContent(_mediaTabItem, _mediaPage);
            Holder03.SetIcon(_mediaTabItem, IconTabItem.IconMediaSources);
            Slot03.SetMenuItemTag(_mediaTabItem, _mediaSource);

            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _mediaTabItem);
        }

        private void AddCityTab(object item)
        {
            City _city = CityCaster.CastToCity(item);
            CityDetailsPage _cityPage = new CityDetailsPage();

            IconTabItem _cityTabItem = new IconTabItem();
            HeaderSetter.SetHeader(_cityTabItem, SharedSlot65.GetName(_city));
            SharedHolder130.SetContent(_cityTabItem, _cityPage);
            Holder03.SetIcon(_cityTabItem, IconTabItem.IconCity);
            Slot03.SetMenuItemTag(_cityTabItem, _city);

            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _cityTabItem);
        }

        private void AddAgentTab(object item)
        {
            Agent _agent = AgentCast.ToAgent(item);
            LoadContext _baseInfo = _agent.InfoObject;

            TabControl _tabControl = TabControlFactory.CreateTabControl();
            StyleSetter.SetStyle(_tabControl, tabStyle);
            XmlSlot.SetDock(_tabControl, (Dock)ResourceBinaryReader.ReadInt32(4040));

            PlayerListPage _playerListPage = new PlayerListPage();
            ItemCollection _items = SharedInstanceHolder80.GetItems(_tabControl);
            TabItem _tabItem = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(_tabItem, ResourceText.Localize(ResourceStringReader.ReadString(11764)));
            SharedHolder130.SetContent(_tabItem, _playerListPage);
            Slot03.SetMenuItemTag(_tabItem, _baseInfo);
            SharedSlot41.IndexOfItem(_items, _tabItem);

            // The squad tab appears only when the count is strictly above the threshold; an equal
            // count leaves the agent with the player list alone.
            if (Holder0652.GetCount(_agent) > ResourceBinaryReader.ReadInt32(4044))
            {
                SquadAttributesPage _squadPage = new SquadAttributesPage();
                // The page itself is tagged as well as its tab, both with the same context.
                Slot03.SetMenuItemTag(_squadPage, _baseInfo);

                ItemCollection _squadItems = SharedInstanceHolder80.GetItems(_tabControl);
                // Reassigning _tabItem is harmless because the first tab was already handed to the
                // collection above.
                _tabItem = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(_tabItem, ResourceText.Localize(ResourceStringReader.ReadString(7379)));
                SharedHolder130.SetContent(_tabItem, _squadPage);
                Slot03.SetMenuItemTag(_tabItem, _baseInfo);
                SharedSlot41.IndexOfItem(_squadItems, _tabItem);
            }

            IconTabItem _agentTabItem = new IconTabItem();
            HeaderSetter.SetHeader(_agentTabItem, InstanceHolder74.GetName(_agent));
            SharedHolder130.SetContent(_agentTabItem, _tabControl);
            Holder03.SetIcon(_agentTabItem, IconTabItem.IconStaff);
            Slot03.SetMenuItemTag(_agentTabItem, _agent);

            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _agentTabItem);
        }

        private void AddOfficialTab(object item)
        {
            Official _official = CastToOfficial.AsOfficial(item);
            RegistrationPage _officialPage = new RegistrationPage();

            // Officials get a ClosableTabItem with an image kind rather than an IconTabItem with
            // an icon.
            ClosableTabItem _officialTabItem = new ClosableTabItem();
            HeaderSetter.SetHeader(_officialTabItem, OfficialNameReader.GetName(_official));
            SharedHolder130.SetContent(_officialTabItem, _officialPage);
            InstanceHolder242.SetImageKind(_officialTabItem, (ClosableTabItem.TabImageKind)ResourceBinaryReader.ReadInt32(4048));
            Slot03.SetMenuItemTag(_officialTabItem, _official);

            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _officialTabItem);
        }

        private void AddSeasonTabs(object item)
        {
            TabControl _tabControl = TabControlFactory.CreateTabControl();
            StyleSetter.SetStyle(_tabControl, tabStyle);
            XmlSlot.SetDock(_tabControl, (Dock)ResourceBinaryReader.ReadInt32(4052));

            MainWindow2 _firstPage = new MainWindow2();
            ItemCollection _items = SharedInstanceHolder80.GetItems(_tabControl);
            TabItem _tabItem = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(_tabItem, ResourceText.Localize(ResourceStringReader.ReadString(11855)));
            SharedHolder130.SetContent(_tabItem, _firstPage);
            SharedSlot41.IndexOfItem(_items, _tabItem);

            EditorWindow _editorPage = new EditorWindow();
            ItemCollection _editorItems = SharedInstanceHolder80.GetItems(_tabControl);
            _tabItem = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(_tabItem, ResourceText.Localize(ResourceStringReader.ReadString(11944)));
            SharedHolder130.SetContent(_tabItem, _editorPage);
            SharedSlot41.IndexOfItem(_editorItems, _tabItem);

            // The season tabs sit inside a closable outer tab, built after both inner pages so it
            // opens complete.
            ClosableTabItem _seasonTabItem = new ClosableTabItem();
            HeaderSetter.SetHeader(_seasonTabItem, ResourceText.Localize(ResourceStringReader.ReadString(12037)));
            SharedHolder130.SetContent(_seasonTabItem, _tabControl);
            InstanceHolder242.SetImageKind(_seasonTabItem, (ClosableTabItem.TabImageKind)ResourceBinaryReader.ReadInt32(4056));

            // Handed to MainTabs before selection so that the selected item is one the control
            // already holds.
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), _seasonTabItem);
            // Of all these tab builders, only the season tab is selected on creation. The others
            // are added without changing the current tab.
            InstanceHolder1211.SetSelectedItem(MainTabs, _seasonTabItem);
        }
        #endregion
    }
}
