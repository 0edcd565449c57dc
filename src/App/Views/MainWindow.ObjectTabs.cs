using System.Collections.Generic;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class MainWindow
    {
        /// <summary>
        /// Builds one top-level tab for a nation. Inside it is a nested tab strip of editor pages,
        /// and one of those pages holds a further strip with one tab per national team.
        /// </summary>
        private void AddNationTabs(object state)
        {
            Nation nation = NationCaster.CastToNation(state);
            // Read once and used as the menu tag on every nation-level page and tab. Team tabs use
            // each team's own context instead.
            LoadContext context = nation.Context;

            TabControl tabs = TabControlFactory.Create();
            StyleSetter.SetStyle(tabs, tabStyle);
            XmlSlot.SetPlacement(tabs, (Dock)ResourceBinaryReader.ReadInt32(3992));

            NationPage nationPage = new NationPage();
            Slot03.SetMenuItemTag(nationPage, context);
            TabItem tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(9332)));
            SharedHolder130.SetContent(tab, nationPage);
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            KitColourWindow kitColours = new KitColourWindow();
            Slot03.SetMenuItemTag(kitColours, context);
            tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(10133)));
            SharedHolder130.SetContent(tab, kitColours);
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            // This strip is only put into a tab after the loop. A nation with no teams therefore
            // still gets that tab, with an empty strip.
            TabControl teamTabs = TabControlFactory.Create();
            StyleSetter.SetStyle(teamTabs, tabStyle);
            XmlSlot.SetPlacement(teamTabs, (Dock)ResourceBinaryReader.ReadInt32(3996));

            // The finally block disposes the enumerator even if creating a page or setting a
            // header throws part way through.
            IEnumerator<NationalTeam> teams = InstanceHolder012.GetEnumerator(TeamsAccessor.GetTeams(nation));
            try
            {
                while (StaticHolder1112.MoveNext(teams))
                {
                    Team team = InstanceHolder97.GetCurrent(teams);
                    TabItem teamTab = Slot104.CreateTabItem();
                    // The suffix is built from the team's age level. If the check below fails, a
                    // fixed fallback text replaces it.
                    sbyte level = SingletonHolder842.GetAgeLevel(team);
                    string suffix = ResourceText.Get(
                        InstanceHolder322.Concat(ResourceStringReader.ReadString(9419), level, ResourceStringReader.ReadString(9480)),
                        ResourceBinaryReader.ReadInt32(4000) != 0);
                    if (!StateSlot052.Check(suffix, ResourceStringReader.ReadString(9493)))
                        suffix = ResourceText.Get(ResourceStringReader.ReadString(9496));

                    // The suffix is appended to the nation name only when it is longer than the
                    // configured length. Otherwise the header is the bare nation name.
                    if (KeyLengthProbe.GetLength(suffix) > ResourceBinaryReader.ReadInt32(4004))
                        HeaderSetter.SetHeader(teamTab, StaticHolder0802.FormatString(SingletonHolder852.GetName(nation), ResourceStringReader.ReadString(6376), suffix));
                    else
                        HeaderSetter.SetHeader(teamTab, SingletonHolder852.GetName(nation));

                    PlayerSelectionPage players = new PlayerSelectionPage();
                    SharedHolder130.SetContent(teamTab, players);
                    // The tab tag and the page context both come from the team, not the nation, so
                    // each team tab edits its own team.
                    Slot03.SetMenuItemTag(teamTab, team.Context);
                    InstanceHolder1062.SetContext(players, team.Context);
                    SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(teamTabs), teamTab);
                }
            }
            finally
            {
                if (teams != null)
                    UvSlot.Dispose(teams);
            }

            // This holder tab gets no menu tag, unlike its sibling tabs.
            tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(9583)));
            SharedHolder130.SetContent(tab, teamTabs);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            StaffWindow staff = new StaffWindow();
            // Mode is set before the page is tagged or placed in a tab.
            staff.Mode = ResourceBinaryReader.ReadInt32(4008);
            Slot03.SetMenuItemTag(staff, context);
            tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(10249)));
            SharedHolder130.SetContent(tab, staff);
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            TaxRulePage taxRules = new TaxRulePage();
            Slot03.SetMenuItemTag(taxRules, context);
            tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(10678), ResourceStringReader.ReadString(10767)));
            SharedHolder130.SetContent(tab, taxRules);
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            // Beside the tax rules, the prize money of the nation's league; its page reads the league.
            League league = ((GameContext2)GameContext).Leagues.Find(item => item.Nation == nation);
            if (league != null)
            {
                PrizeMoneyPage prizeMoney = new PrizeMoneyPage();
                Slot03.SetMenuItemTag(prizeMoney, league.Context);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get("PrizeMoney", "Prize money"));
                SharedHolder130.SetContent(tab, prizeMoney);
                Slot03.SetMenuItemTag(tab, league.Context);
                SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);
            }

            NationTransferPage transfers = new NationTransferPage();
            Slot03.SetMenuItemTag(transfers, context);
            tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(10784), ResourceStringReader.ReadString(10859)));
            SharedHolder130.SetContent(tab, transfers);
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            ClubSetupPage clubSetup = new ClubSetupPage();
            Slot03.SetMenuItemTag(clubSetup, context);
            tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(10568), ResourceStringReader.ReadString(10641)));
            SharedHolder130.SetContent(tab, clubSetup);
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            NationSetupPage nationSetup = new NationSetupPage();
            Slot03.SetMenuItemTag(nationSetup, context);
            tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(10898), ResourceStringReader.ReadString(11003)));
            SharedHolder130.SetContent(tab, nationSetup);
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            // The outer tab is tagged with the nation object itself. Its inner pages and tabs
            // carry the nation's context.
            IconTabItem nationTab = new IconTabItem();
            HeaderSetter.SetHeader(nationTab, SingletonHolder852.GetName(nation));
            SharedHolder130.SetContent(nationTab, tabs);
            Holder03.SetIcon(nationTab, IconTabItem.IconCountry);
            Slot03.SetMenuItemTag(nationTab, nation);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), nationTab);
        }

        /// <summary>
        /// Builds one top-level tab for a club, with a nested strip of its editor pages; every page
        /// and tab carries the club's context, the outer tab the club itself.
        /// </summary>
        private void AddClubTabs(object state)
        {
            Club club = (Club)state;
            LoadContext context = club.Context;

            TabControl tabs = TabControlFactory.Create();
            StyleSetter.SetStyle(tabs, tabStyle);
            AddClubPage(tabs, new ClubPage(), ResourceText.Get("ClubDetails", "Details"), context);
            AddClubPage(tabs, new ClubFinanceEditor(), ResourceText.Get("ClubFinances", "Finances"), context);
            AddClubPage(tabs, new AffiliationPage(), ResourceText.Get("ClubAffiliations", "Affiliations"), context);
            AddClubPage(tabs, new AffiliatedClubTransfersView(), ResourceText.Get("ClubAffiliatedTransfers", "Affiliated club transfers"), context);
            AddClubPage(tabs, new FamiliarityWindow(), ResourceText.Get("ClubFamiliarity", "Tactic familiarity"), context);
            AddClubPage(tabs, new AppearancesWindow(), ResourceText.Get("ClubAppearances", "Appearances"), context);
            AddClubPage(tabs, new WageContributionPage(), ResourceText.Get("ClubWageContributions", "Wage contributions"), context);
            AddClubPlayersTab(tabs, club);
            // The supporters page edits the club's supporters profile, an object of its own.
            if (club.SupportersProfile != null)
                AddClubPage(tabs, new SupportersProfilePage(), ResourceText.Get("ClubSupporters", "Supporters"), club.SupportersProfile.Context);
            // The work-permit rules are the nation's: that page gets the club's nation.
            if (club.Nation != null)
                AddClubPage(tabs, new WorkPermitRulesPage(), ResourceText.Get("ClubWorkPermitRules", "Work permit rules"), club.Nation.Context);

            IconTabItem clubTab = new IconTabItem();
            HeaderSetter.SetHeader(clubTab, club.Name);
            SharedHolder130.SetContent(clubTab, tabs);
            Holder03.SetIcon(clubTab, IconTabItem.IconClub);
            Slot03.SetMenuItemTag(clubTab, club);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), clubTab);
        }

        /// <summary>
        /// One top-level tab for a league, tagged with the league, holding the page that reads a
        /// league: its prize money.
        /// </summary>
        private void AddLeagueTab(object state)
        {
            League league = LeagueCaster.CastToLeague(state);

            IconTabItem leagueTab = new IconTabItem();
            HeaderSetter.SetHeader(leagueTab, league.Name);
            SharedHolder130.SetContent(leagueTab, new PrizeMoneyPage());
            Holder03.SetIcon(leagueTab, IconTabItem.IconLeague);
            Slot03.SetMenuItemTag(leagueTab, league);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), leagueTab);
        }

        private void AddClubPage(TabControl tabs, EditorControlBase page, string header, LoadContext context)
        {
            Slot03.SetMenuItemTag(page, context);
            TabItem tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, header);
            SharedHolder130.SetContent(tab, page);
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);
        }

        /// <summary>
        /// The main stadium page is always added. The two extra pages are added only when the
        /// objects they edit match StateSlot100.Owner.
        /// </summary>
        private void AddStadiumTabs(object state)
        {
            Stadium stadium = StadiumCaster.CastToStadium(state);
            LoadContext context = stadium.Context;

            TabControl tabs = TabControlFactory.Create();
            StyleSetter.SetStyle(tabs, tabStyle);
            XmlSlot.SetPlacement(tabs, (Dock)ResourceBinaryReader.ReadInt32(4012));

            StadiumPage2 stadiumPage = new StadiumPage2();
            TabItem tab = Slot104.CreateTabItem();
            HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(11036), ResourceStringReader.ReadString(11109)));
            SharedHolder130.SetContent(tab, stadiumPage);
            // Only the tab is tagged here. The stadium page itself gets no tag, unlike the nation
            // pages.
            Slot03.SetMenuItemTag(tab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);

            // The tag below uses the context of the object returned by InstanceHolder1143.Get, not
            // the stadium's context.
            if (BaseObjectInequality.AreDifferent(InstanceHolder1143.Get(stadium), StateSlot100.Owner))
            {
                StadiumPage detailsPage = new StadiumPage();
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(11132), ResourceStringReader.ReadString(11225)));
                SharedHolder130.SetContent(tab, detailsPage);
                Slot03.SetMenuItemTag(tab, InstanceHolder1143.Get(stadium).Context);
                SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);
            }

            // This check is independent of the one above, so either extra page can appear without
            // the other.
            if (BaseObjectInequality.AreDifferent(SlotHolder50.Get(stadium), StateSlot100.Owner))
            {
                StadiumUpgradePage upgradePage = new StadiumUpgradePage();
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(11246), ResourceStringReader.ReadString(11313)));
                SharedHolder130.SetContent(tab, upgradePage);
                Slot03.SetMenuItemTag(tab, SlotHolder50.Get(stadium).Context);
                SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(tabs), tab);
            }

            IconTabItem stadiumTab = new IconTabItem();
            HeaderSetter.SetHeader(stadiumTab, InstanceHolder722.GetName(stadium));
            SharedHolder130.SetContent(stadiumTab, tabs);
            Holder03.SetIcon(stadiumTab, IconTabItem.IconStadium);
            // As with nations, the outer tab is tagged with the stadium object rather than a
            // context.
            Slot03.SetMenuItemTag(stadiumTab, stadium);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), stadiumTab);
        }

        /// <summary>
        /// A single tab with no nested strip. Only the tab carries the injury context; the editor
        /// is not tagged.
        /// </summary>
        private void AddInjuryTab(object state)
        {
            Injury injury = InjuryCaster.CastToInjury(state);
            LoadContext context = injury.Context;

            InjuryEditorWindow editor = new InjuryEditorWindow();
            IconTabItem injuryTab = new IconTabItem();
            HeaderSetter.SetHeader(injuryTab, QuillHolder.GetName(injury));
            SharedHolder130.SetContent(injuryTab, editor);
            Holder03.SetIcon(injuryTab, IconTabItem.IconInjury);
            Slot03.SetMenuItemTag(injuryTab, context);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), injuryTab);
        }

        private void AddLocalRegionTabs(object state)
        {
            LocalRegion region = LocalRegionCasts.AsLocalRegion(state);

            RegionSettingsPage settings = new RegionSettingsPage();
            // A closable tab rather than an icon tab, tagged with the region object itself.
            ClosableTabItem regionTab = new ClosableTabItem();
            // Uses the same separator string as the team headers: a fixed title, then the
            // separator, then the region name.
            HeaderSetter.SetHeader(regionTab, StaticHolder0802.FormatString(
                ResourceText.Get(ResourceStringReader.ReadString(11344)),
                ResourceStringReader.ReadString(6376),
                InstanceHolder95.GetName(region)));
            SharedHolder130.SetContent(regionTab, settings);
            InstanceHolder242.SetImageKind(regionTab, (ClosableTabItem.TabImageKind)ResourceBinaryReader.ReadInt32(4016));
            Slot03.SetMenuItemTag(regionTab, region);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), regionTab);
        }
    }
}
