/*
 * Builds the main window's top-level editor tabs, one method per kind of game object: nation,
 * club, league, stadium, injury and local region. Each method takes its object as a plain object,
 * casts it to the concrete type and builds one or more editor controls. Each shown page and inner
 * tab gets the object's LoadContext in Tag, and the outer tab is appended to MainTabs. Header text
 * comes from ResourceText.Get, keyed either by strings from ResourceStringReader or by literal key
 * and fallback pairs. The methods share the tabStyle field for inner strips, and AddNationTabs
 * also reads the leagues held by GameContext.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class MainWindow
    {
        /// <summary>
        /// Builds a nation's top-level tab holding an inner strip of editor pages; tabs appear in
        /// the order they are added below.
        /// </summary>
        private void AddNationTabs(object state)
        {
            // The cast throws InvalidCastException if state is not a Nation; the other Add methods
            // cast the same way.
            Nation nation = (Nation)state;
            LoadContext context = nation.Context;

            TabControl tabs = new TabControl();
            tabs.Style = tabStyle;
            // The strip side is a stored integer cast to Dock; C# performs this cast even for a
            // value that names no Dock member.
            tabs.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(3992);

            NationPage nationPage = new NationPage();
            nationPage.Tag = context;
            TabItem tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(9332));
            tab.Content = nationPage;
            tab.Tag = context;
            tabs.Items.Add(tab);

            KitColourWindow kitColours = new KitColourWindow();
            kitColours.Tag = context;
            tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(10133));
            tab.Content = kitColours;
            tab.Tag = context;
            tabs.Items.Add(tab);

            // A second strip, nested inside the outer one, gets one tab per national team, in the
            // order nation.Teams enumerates them.
            TabControl teamTabs = new TabControl();
            teamTabs.Style = tabStyle;
            teamTabs.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(3996);

            // The enumerator is walked by hand, and finally disposes it even if building a page
            // throws.
            IEnumerator<NationalTeam> teams = ((IEnumerable<NationalTeam>)nation.Teams).GetEnumerator();
            try
            {
                while (teams.MoveNext())
                {
                    Team team = teams.Current;
                    TabItem teamTab = new TabItem();
                    sbyte level = team.Priority;
                    // The lookup key joins a stored prefix, the team's Priority number and a
                    // stored suffix, so each priority level has its own key; the second argument
                    // is true when the stored integer is non-zero.
                    string suffix = ResourceText.Get(
                        string.Concat(ResourceStringReader.ReadString(9419), level, ResourceStringReader.ReadString(9480)),
                        ResourceBinaryReader.ReadInt32(4000) != 0);
                    // When the lookup result differs from the stored comparison string, a second
                    // lookup replaces it.
                    if (!string.Equals(suffix, ResourceStringReader.ReadString(9493)))
                        suffix = ResourceText.Get(ResourceStringReader.ReadString(9496));

                    // The suffix goes after a separator only when it is longer than a stored
                    // length; otherwise the header is just the nation name, so several team tabs
                    // can show the same header.
                    if (suffix.Length > ResourceBinaryReader.ReadInt32(4004))
                        teamTab.Header = string.Concat(nation.Name, ResourceStringReader.ReadString(6376), suffix);
                    else
                        teamTab.Header = nation.Name;

                    PlayerSelectionPage players = new PlayerSelectionPage();
                    teamTab.Content = players;
                    // Team tabs and their pages carry the team's own context, not the nation's.
                    teamTab.Tag = team.Context;
                    players.Tag = team.Context;
                    teamTabs.Items.Add(teamTab);
                }
            }
            finally
            {
                if (teams != null)
                    teams.Dispose();
            }

            // This outer tab wraps the whole nested team strip and gets no Tag of its own.
            tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(9583));
            tab.Content = teamTabs;
            tabs.Items.Add(tab);

            StaffWindow staff = new StaffWindow();
            // The staff window's Mode is set from a stored integer before its Tag is given the
            // nation's context.
            staff.Mode = ResourceBinaryReader.ReadInt32(4008);
            staff.Tag = context;
            tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(10249));
            tab.Content = staff;
            tab.Tag = context;
            tabs.Items.Add(tab);

            TaxRulePage taxRules = new TaxRulePage();
            taxRules.Tag = context;
            tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(10678), ResourceStringReader.ReadString(10767));
            tab.Content = taxRules;
            tab.Tag = context;
            tabs.Items.Add(tab);

            // Beside the tax rules, the prize money of the nation's league; its page reads the league.
            League league = ((GameContext2)GameContext).Leagues.Find(item => item.Nation == nation);
            // When no league matches this nation, no prize-money tab is added, and the transfers
            // tab follows the tax rules directly.
            if (league != null)
            {
                PrizeMoneyPage prizeMoney = new PrizeMoneyPage();
                prizeMoney.Tag = league.Context;
                tab = new TabItem();
                tab.Header = ResourceText.Get("PrizeMoney", "Prize money");
                tab.Content = prizeMoney;
                tab.Tag = league.Context;
                tabs.Items.Add(tab);
            }

            NationTransferPage transfers = new NationTransferPage();
            transfers.Tag = context;
            tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(10784), ResourceStringReader.ReadString(10859));
            tab.Content = transfers;
            tab.Tag = context;
            tabs.Items.Add(tab);

            ClubSetupPage clubSetup = new ClubSetupPage();
            clubSetup.Tag = context;
            tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(10568), ResourceStringReader.ReadString(10641));
            tab.Content = clubSetup;
            tab.Tag = context;
            tabs.Items.Add(tab);

            NationSetupPage nationSetup = new NationSetupPage();
            nationSetup.Tag = context;
            tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(10898), ResourceStringReader.ReadString(11003));
            tab.Content = nationSetup;
            tab.Tag = context;
            tabs.Items.Add(tab);

            // Only the outer tab is tagged with the Nation object itself, while the inner tabs
            // hold its context. It is added to MainTabs after all its pages are in place.
            IconTabItem nationTab = new IconTabItem();
            nationTab.Header = nation.Name;
            nationTab.Content = tabs;
            nationTab.Icon = IconTabItem.IconCountry;
            nationTab.Tag = nation;
            MainTabs.Items.Add(nationTab);
        }

        /// <summary>
        /// Builds one top-level tab for a club, with a nested strip of its editor pages; every page
        /// and tab carries the club's context, the outer tab the club itself.
        /// </summary>
        private void AddClubTabs(object state)
        {
            Club club = (Club)state;
            LoadContext context = club.Context;

            TabControl tabs = new TabControl();
            tabs.Style = tabStyle;
            // The tab order is the order of these calls; each header is looked up by key, with the
            // English text as the second argument.
            AddClubPage(tabs, new ClubPage(), ResourceText.Get("ClubDetails", "Details"), context);
            AddClubPage(tabs, new ClubFinanceEditor(), ResourceText.Get("ClubFinances", "Finances"), context);
            AddClubPage(tabs, new AffiliationPage(), ResourceText.Get("ClubAffiliations", "Affiliations"), context);
            AddClubPage(tabs, new AffiliatedClubTransfersView(), ResourceText.Get("ClubAffiliatedTransfers", "Affiliated club transfers"), context);
            AddClubPage(tabs, new FamiliarityWindow(), ResourceText.Get("ClubFamiliarity", "Tactic familiarity"), context);
            AddClubPage(tabs, new AppearancesWindow(), ResourceText.Get("ClubAppearances", "Appearances"), context);
            AddClubPage(tabs, new WageContributionPage(), ResourceText.Get("ClubWageContributions", "Wage contributions"), context);
            // The players tab comes after the wage contributions and before the optional
            // supporters and work-permit tabs.
            AddClubPlayersTab(tabs, club);
            // The supporters page edits the club's supporters profile, an object of its own.
            if (club.SupportersProfile != null)
                AddClubPage(tabs, new SupportersProfilePage(), ResourceText.Get("ClubSupporters", "Supporters"), club.SupportersProfile.Context);
            // The work-permit rules are the nation's: that page gets the club's nation.
            if (club.Nation != null)
                AddClubPage(tabs, new WorkPermitRulesPage(), ResourceText.Get("ClubWorkPermitRules", "Work permit rules"), club.Nation.Context);

            // As with nations, the outer tab holds the Club object, while every inner page holds a
            // context.
            IconTabItem clubTab = new IconTabItem();
            clubTab.Header = club.Name;
            clubTab.Content = tabs;
            clubTab.Icon = IconTabItem.IconClub;
            clubTab.Tag = club;
            MainTabs.Items.Add(clubTab);
        }

        /// <summary>
        /// One top-level tab for a league, tagged with the league, holding the page that reads a
        /// league: its prize money.
        /// </summary>
        private void AddLeagueTab(object state)
        {
            League league = (League)state;

            // A league's tab is a single page with no inner strip; the header is the league name
            // and the Tag is the League object.
            IconTabItem leagueTab = new IconTabItem();
            leagueTab.Header = league.Name;
            leagueTab.Content = new PrizeMoneyPage();
            leagueTab.Icon = IconTabItem.IconLeague;
            leagueTab.Tag = league;
            MainTabs.Items.Add(leagueTab);
        }

        /// <summary>
        /// Tags the page and its new tab with the same context and appends the tab to the end of
        /// the given strip, so the call order sets the tab order.
        /// </summary>
        private void AddClubPage(TabControl tabs, EditorControlBase page, string header, LoadContext context)
        {
            page.Tag = context;
            TabItem tab = new TabItem();
            tab.Header = header;
            tab.Content = page;
            tab.Tag = context;
            tabs.Items.Add(tab);
        }

        private void AddStadiumTabs(object state)
        {
            Stadium stadium = (Stadium)state;
            LoadContext context = stadium.Context;

            // The stadium strip is built like the nation strip, with its placement taken from a
            // different stored integer.
            TabControl tabs = new TabControl();
            tabs.Style = tabStyle;
            tabs.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(4012);

            // The main stadium tab carries the stadium's own context in Tag.
            StadiumPage2 stadiumPage = new StadiumPage2();
            TabItem tab = new TabItem();
            tab.Header = ResourceText.Get(ResourceStringReader.ReadString(11036), ResourceStringReader.ReadString(11109));
            tab.Content = stadiumPage;
            tab.Tag = context;
            tabs.Items.Add(tab);

            // The tag below uses the context of the object in stadium.Details, not
            // the stadium's context.
            if (stadium.Details != StateSlot100.Owner)
            {
                // This tab is added only when stadium.Details is not StateSlot100.Owner.
                StadiumPage detailsPage = new StadiumPage();
                tab = new TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(11132), ResourceStringReader.ReadString(11225));
                tab.Content = detailsPage;
                tab.Tag = stadium.Details.Context;
                tabs.Items.Add(tab);
            }

            // The upgrade tab follows the same test against StateSlot100.Owner and carries the
            // upgrade schedule's context.
            if (stadium.UpgradeSchedule != StateSlot100.Owner)
            {
                StadiumUpgradePage upgradePage = new StadiumUpgradePage();
                tab = new TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(11246), ResourceStringReader.ReadString(11313));
                tab.Content = upgradePage;
                tab.Tag = stadium.UpgradeSchedule.Context;
                tabs.Items.Add(tab);
            }

            // The stadium's outer tab is tagged with the Stadium object, in line with nations and
            // clubs.
            IconTabItem stadiumTab = new IconTabItem();
            stadiumTab.Header = stadium.Name;
            stadiumTab.Content = tabs;
            stadiumTab.Icon = IconTabItem.IconStadium;
            stadiumTab.Tag = stadium;
            MainTabs.Items.Add(stadiumTab);
        }

        private void AddInjuryTab(object state)
        {
            Injury injury = (Injury)state;
            LoadContext context = injury.Context;

            // An injury gets a single editor as its whole tab, with no inner strip.
            InjuryEditorWindow editor = new InjuryEditorWindow();
            IconTabItem injuryTab = new IconTabItem();
            injuryTab.Header = injury.Name;
            injuryTab.Content = editor;
            injuryTab.Icon = IconTabItem.IconInjury;
            // Unlike the nation, club, league and stadium tabs, the top-level injury tab carries
            // the LoadContext rather than the object.
            injuryTab.Tag = context;
            MainTabs.Items.Add(injuryTab);
        }

        private void AddLocalRegionTabs(object state)
        {
            LocalRegion region = (LocalRegion)state;

            // A region uses a ClosableTabItem instead of an IconTabItem, and the tab is tagged
            // with the LocalRegion object.
            RegionSettingsPage settings = new RegionSettingsPage();
            ClosableTabItem regionTab = new ClosableTabItem();
            // The header joins a looked-up label, the same separator the team tabs use, and the
            // region's name.
            regionTab.Header = string.Concat(ResourceText.Get(ResourceStringReader.ReadString(11344)), ResourceStringReader.ReadString(6376), region.Name);
            regionTab.Content = settings;
            // The tab image is a stored integer cast to ClosableTabItem.TabImageKind.
            regionTab.TabImage = (ClosableTabItem.TabImageKind)ResourceBinaryReader.ReadInt32(4016);
            regionTab.Tag = region;
            MainTabs.Items.Add(regionTab);
        }
    }
}
