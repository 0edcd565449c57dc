/*
 * Builds a tabbed information page for one player and appends it to the window's main tab strip.
 * PopulateInfoTabs casts its argument to a Player and takes the player's object address as the
 * shared context. Each inner tab holds either a page type or a nested tab control, and its Tag
 * carries the context. Some tabs appear only when a condition on the player or on the game's
 * transfer list holds. Any exception is logged and reported, and the main tab strip is changed
 * only if every step succeeds.
 */
namespace App.Views {
    internal sealed partial class MainWindow : System.Windows.Window, Norvatec.Framework.Managers.IFavoriteItemUpdated, IPageHost, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Expects source to be a Player: another type throws InvalidCastException, and null throws
        /// NullReferenceException on the address read, so both end in the catch block with no tab
        /// added.
        /// </summary>
        private void PopulateInfoTabs(object source) {
            try {
                // The PageState instance holds the player so that its MatchesTransfer method can
                // serve as the predicate for the transfer search further down.
                MainWindow.PageState state = new MainWindow.PageState();
                state.Player = (Norvatec.Framework.GameObjects.Player)source;
                // Most tabs below share this one context object as their Tag; the exceptions are
                // the retirement tab, which uses the person address, and the nested ratings tab,
                // which gets no Tag.
                LoadContext context = state.Player.ObjectAddress;
                System.Windows.Controls.TabControl infoTabs = new System.Windows.Controls.TabControl();
                infoTabs.Style = tabStyle;
                // The strip placement is an integer read from resource data and cast to Dock; the
                // cast does no range check.
                infoTabs.TabStripPlacement = (System.Windows.Controls.Dock)ResourceBinaryReader.ReadInt32(3832);
                System.Windows.Controls.ItemCollection items = infoTabs.Items;
                System.Windows.Controls.TabItem tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(6383));
                // Content is a page type, not an instance; the actual page object is not created
                // here.
                tab.Content = typeof(CharacterCreationPage);
                tab.Tag = context;
                items.Add(tab);
                // These two editor tabs are added only when HasContract is true; otherwise they
                // are left out and the later tabs keep their relative order.
                if (state.Player.HasContract) {
                    items = infoTabs.Items;
                    tab = new System.Windows.Controls.TabItem();
                    tab.Header = ResourceText.Get(ResourceStringReader.ReadString(6474));
                    tab.Content = typeof(NameEditorPage2);
                    tab.Tag = context;
                    items.Add(tab);
                    items = infoTabs.Items;
                    tab = new System.Windows.Controls.TabItem();
                    tab.Header = ResourceText.Get(ResourceStringReader.ReadString(6559));
                    tab.Content = typeof(NameEditorPage);
                    tab.Tag = context;
                    items.Add(tab);
                }
                items = infoTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(6604), ResourceStringReader.ReadString(6661));
                tab.Content = typeof(PlayerTeamPage);
                tab.Tag = context;
                items.Add(tab);
                // The object cast makes this a reference comparison, so an overloaded == on the
                // property's type is not used. The injury tab appears only when InjuryHistory is a
                // different reference from StateSlot100.Owner.
                if (state.Player.InjuryHistory != (object)StateSlot100.Owner) {
                    items = infoTabs.Items;
                    tab = new System.Windows.Controls.TabItem();
                    tab.Header = ResourceText.Get(ResourceStringReader.ReadString(6682), ResourceStringReader.ReadString(6753));
                    tab.Content = typeof(InjuryEditorPage);
                    tab.Tag = context;
                    items.Add(tab);
                }
                // Adds the bonus clause tab only when the player's Transfer reports itself loaded.
                if (state.Player.Transfer.IsLoaded()) {
                    items = infoTabs.Items;
                    tab = new System.Windows.Controls.TabItem();
                    tab.Header = ResourceText.Get(ResourceStringReader.ReadString(6796));
                    tab.Content = typeof(BonusClausePage);
                    tab.Tag = context;
                    items.Add(tab);
                }
                items = infoTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(6883));
                tab.Content = typeof(PlayerTeamPanel);
                tab.Tag = context;
                items.Add(tab);
                // Searches the game context's Transfers, cast to GameContext2, with
                // state.MatchesTransfer as the predicate. An empty collection, or no entry
                // matching, leaves this tab out.
                if (((GameContext2)GameContext).Transfers.Exists(new System.Predicate<Norvatec.Framework.GameObjects.TransferInfo>(state.MatchesTransfer))) {
                    items = infoTabs.Items;
                    tab = new System.Windows.Controls.TabItem();
                    tab.Header = ResourceText.Get(ResourceStringReader.ReadString(6954));
                    tab.Content = typeof(BonusClausePage);
                    tab.Tag = context;
                    items.Add(tab);
                }
                // Uses the same reference comparison as the injury check, this time on Retire.
                if (state.Player.Retire != (object)StateSlot100.Owner) {
                    items = infoTabs.Items;
                    tab = new System.Windows.Controls.TabItem();
                    tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7053));
                    tab.Content = typeof(RetirementEditor);
                    // This tab's Tag is the person address rather than the shared object-address
                    // context.
                    tab.Tag = state.Player.PersonAddress;
                    items.Add(tab);
                }
                items = infoTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7134));
                tab.Content = typeof(PlayerManagerWindow);
                tab.Tag = context;
                items.Add(tab);
                items = infoTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7193));
                tab.Content = typeof(StaffAssignmentPage);
                tab.Tag = context;
                items.Add(tab);
                items = infoTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7280));
                tab.Content = typeof(PlayerStaffPage);
                tab.Tag = context;
                items.Add(tab);
                // StateValue is converted with the invariant culture so the result does not depend
                // on the user's locale. A value that cannot be converted throws, and the whole
                // method ends in the catch block. The squad attributes tab appears only when the
                // result is strictly greater than the resource threshold, so equal values leave it
                // out.
                if (System.Convert.ToInt32(state.Player.StateValue, System.Globalization.CultureInfo.InvariantCulture) > ResourceBinaryReader.ReadInt32(3836)) {
                    items = infoTabs.Items;
                    tab = new System.Windows.Controls.TabItem();
                    tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7379));
                    tab.Content = typeof(SquadAttributesPage);
                    tab.Tag = context;
                    items.Add(tab);
                }
                items = infoTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7456));
                tab.Content = typeof(PersonDetailsPanel);
                // Reads ObjectAddress again; this is the same property that supplied context.
                tab.Tag = state.Player.ObjectAddress;
                items.Add(tab);
                // Builds a second-level tab control with the same style to group the ratings and
                // scout pages under one outer tab.
                System.Windows.Controls.TabControl nestedTabs = new System.Windows.Controls.TabControl();
                nestedTabs.Style = tabStyle;
                items = nestedTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7533));
                tab.Content = typeof(PlayerRatingsView);
                tab.Tag = context;
                items.Add(tab);
                items = nestedTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7628));
                tab.Content = typeof(PlayerScoutPage);
                tab.Tag = context;
                items.Add(tab);
                // The grouping tab's Content is the nested control itself, and its Tag stays
                // unset.
                items = infoTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7729));
                tab.Content = nestedTabs;
                items.Add(tab);
                // Holds the progress history tabs, which the outer history tab shows as a nested
                // strip.
                System.Windows.Controls.TabControl historyTabs = new System.Windows.Controls.TabControl();
                historyTabs.Style = tabStyle;
                ProgressHistoryWindow progressWindow = new ProgressHistoryWindow();
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7816));
                // Each history tab pairs an integer read from resource data with the
                // ProgressHistoryWindow type. All nine history tabs share that type and differ
                // only in header and integer key.
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3840), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(7913));
                // Like every history entry, the key comes from the next four-byte offset: 3840,
                // 3844 and so on through 3872.
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3844), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(8012));
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3848), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(8103));
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3852), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(8198));
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3856), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(8289));
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3860), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(8390));
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3864), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(8459));
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3868), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                items = historyTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(8522));
                tab.Content = new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3872), typeof(ProgressHistoryWindow));
                tab.Tag = context;
                items.Add(tab);
                progressWindow.Tag = context;
                // The history strip is added last among the inner tabs, after the nested ratings
                // and scout group.
                items = infoTabs.Items;
                tab = new System.Windows.Controls.TabItem();
                tab.Header = ResourceText.Get(ResourceStringReader.ReadString(8599));
                tab.Content = historyTabs;
                tab.Tag = context;
                items.Add(tab);
                // The outer tab uses IconTabItem so it can show the player icon next to the
                // player's name.
                IconTabItem playerTab = new IconTabItem();
                playerTab.Header = state.Player.Name;
                playerTab.Content = infoTabs;
                playerTab.Icon = IconTabItem.IconPlayer;
                // This Tag holds the Player object itself, unlike the inner tabs, which hold
                // addresses.
                playerTab.Tag = state.Player;
                // This is the only step that changes the window. Because it runs last, an
                // exception at any earlier point discards the partly built controls and leaves
                // MainTabs as it was.
                MainTabs.Items.Add(playerTab);
            } catch (System.Exception ex) {
                // The message is logged first, and then the full exception is passed to the
                // general error category.
                ErrorLogger.Log(ex.Message);
                ErrorCategories.General.Error(ex);
            }
        }
    }
}
