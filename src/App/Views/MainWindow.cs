namespace App.Views {
    internal sealed partial class MainWindow : System.Windows.Window, Norvatec.Framework.Managers.IFavoriteItemUpdated, IPageHost, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Builds the player's details page as a tab of nested tabs. Any exception aborts the whole
        /// page: it is logged and reported, and nothing is rethrown, so the caller cannot tell
        /// whether the page opened.
        /// </summary>
        private void PopulateInfoTabs(object source) {
            try {
                // The state object is created first because the transfer check further down binds
                // state.MatchesTransfer, which reads state.Player.
                MainWindow.PageState state = new MainWindow.PageState();
                state.Player = PlayerCaster.CastToPlayer(source);
                // Read once and reused as the tag on almost every inner tab. The exceptions are
                // the tab tagged with a different member of the player, and the outer tab, which
                // is tagged with the player itself.
                LoadContext context = ((Norvatec.Framework.GameObjects.BaseObject)state.Player).ObjectAddress;
                System.Windows.Controls.TabControl infoTabs = TabControlFactory.Create();
                StyleSetter.SetStyle(infoTabs, tabStyle);
                // Only the top-level tab control takes this placement. The nested and history
                // controls keep their default.
                XmlSlot.SetTabStripPlacement(infoTabs, (System.Windows.Controls.Dock)ResourceBinaryReader.ReadInt32(3832));
                // Each block re-reads the collection, creates a tab, then sets header, content and
                // tag. Because each block stands alone, blocks can be reordered or wrapped in a
                // condition without touching their neighbours. Tabs follow the order of these
                // blocks.
                System.Windows.Controls.ItemCollection items = SharedInstanceHolder80.GetItems(infoTabs);
                System.Windows.Controls.TabItem tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(6383)));
                // The content is a System.Type, not a built view. The page for that type is
                // produced later from it.
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(TypeHandleHelper09.ReferencedTypeHandle04()));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                // Conditional tabs sit between fixed ones. Removing a condition changes only
                // whether the tab appears, not where it appears.
                if (HasContractChecker.Check(state.Player)) {
                    items = SharedInstanceHolder80.GetItems(infoTabs);
                    tab = Slot104.CreateTabItem();
                    HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(6474)));
                    SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(TypeHandleHelper11.ReferencedTypeHandle05()));
                    Slot03.SetMenuItemTag(tab, context);
                    SharedSlot41.IndexOfItem(items, tab);
                    items = SharedInstanceHolder80.GetItems(infoTabs);
                    tab = Slot104.CreateTabItem();
                    HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(6559)));
                    SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(Cab3811TypeHandleProvider.GetCab3811TypeHandle()));
                    Slot03.SetMenuItemTag(tab, context);
                    SharedSlot41.IndexOfItem(items, tab);
                }
                items = SharedInstanceHolder80.GetItems(infoTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(6604), ResourceStringReader.ReadString(6661)));
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(C52f8TypeHandleProvider.GetC52f8TypeHandle()));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                // This check and the one further down compare two different values read from the
                // player against the same StateSlot100.Owner, so each section can appear without
                // the other.
                if (BaseObjectInequality.AreDifferent(HolderType071.GetValue(state.Player), StateSlot100.Owner)) {
                    items = SharedInstanceHolder80.GetItems(infoTabs);
                    tab = Slot104.CreateTabItem();
                    HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(6682), ResourceStringReader.ReadString(6753)));
                    SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(Cd8fc3TypeHandleProvider.GetCd8fc3TypeHandle()));
                    Slot03.SetMenuItemTag(tab, context);
                    SharedSlot41.IndexOfItem(items, tab);
                }
                // The value is cast explicitly before the call. A wrong type or a null here
                // throws, and the catch then drops the whole page, not just this tab.
                if (((Norvatec.Framework.GameObjects.BaseObject)SharedInstanceHolder72.GetValue(state.Player)).IsLoaded()) {
                    items = SharedInstanceHolder80.GetItems(infoTabs);
                    tab = Slot104.CreateTabItem();
                    HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(6796)));
                    SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(TypeHandleHelper04.ReferencedTypeHandle02()));
                    Slot03.SetMenuItemTag(tab, context);
                    SharedSlot41.IndexOfItem(items, tab);
                }
                items = SharedInstanceHolder80.GetItems(infoTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(6883)));
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(SettingsTypeHandles.GetTypeHandle()));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                // The cast on the context's Transfers throws if the type differs, which again
                // abandons the whole page. The tab appears only when the predicate matches at
                // least one transfer.
                if (((EntityHandle<Norvatec.Framework.GameObjects.TransferInfo>)((GameContext2)SlotHolder66.GetContext(this)).Transfers).Exists(new System.Predicate<Norvatec.Framework.GameObjects.TransferInfo>(state.MatchesTransfer))) {
                    items = SharedInstanceHolder80.GetItems(infoTabs);
                    tab = Slot104.CreateTabItem();
                    HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(6954)));
                    SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(C3455TypeHandleProvider.GetC3455TypeHandle()));
                    Slot03.SetMenuItemTag(tab, context);
                    SharedSlot41.IndexOfItem(items, tab);
                }
                if (BaseObjectInequality.AreDifferent(InstanceHolder59.GetValue(state.Player), StateSlot100.Owner)) {
                    items = SharedInstanceHolder80.GetItems(infoTabs);
                    tab = Slot104.CreateTabItem();
                    HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7053)));
                    SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(InternalTypeHandleE.GetTypeHandle()));
                    // Unlike its neighbours, this tab is tagged with a member of the player rather
                    // than the shared context.
                    Slot03.SetMenuItemTag(tab, ((Norvatec.Framework.GameObjects.Person)state.Player).PersonAddress);
                    SharedSlot41.IndexOfItem(items, tab);
                }
                items = SharedInstanceHolder80.GetItems(infoTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7134)));
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(HandlerTypeHandleProvider.GetTypeHandle()));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(infoTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7193)));
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(ServiceTypeHandles.GetTypeHandle()));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(infoTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7280)));
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(C0d7TypeHandleProvider.GetC0d7TypeHandle()));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                // The comparison is strict, so a value equal to the threshold does not show the
                // tab.
                if (StateSlot092.GetValue(((Norvatec.Framework.GameObjects.Person)state.Player).StateValue) > ResourceBinaryReader.ReadInt32(3836)) {
                    items = SharedInstanceHolder80.GetItems(infoTabs);
                    tab = Slot104.CreateTabItem();
                    HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7379)));
                    SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(InternalTypeHandleA.GetTypeHandle()));
                    Slot03.SetMenuItemTag(tab, context);
                    SharedSlot41.IndexOfItem(items, tab);
                }
                items = SharedInstanceHolder80.GetItems(infoTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7456)));
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(ItemTypeHandle.GetTypeHandle()));
                // The tag is read from the player again here rather than taken from context,
                // though both come from the same member.
                Slot03.SetMenuItemTag(tab, ((Norvatec.Framework.GameObjects.BaseObject)state.Player).ObjectAddress);
                SharedSlot41.IndexOfItem(items, tab);
                // The nested control is filled completely before the tab that wraps it is added.
                System.Windows.Controls.TabControl nestedTabs = TabControlFactory.Create();
                StyleSetter.SetStyle(nestedTabs, tabStyle);
                items = SharedInstanceHolder80.GetItems(nestedTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7533)));
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(SecondLookupTypeHandleProvider.GetTypeHandle()));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(nestedTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7628)));
                SharedHolder130.SetContent(tab, DefaultHolder06.GetTypeFromHandle(ViewModelTypeHandle.GetTypeHandle()));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                // This wrapper tab gets no tag. Only its inner tabs carry the context.
                items = SharedInstanceHolder80.GetItems(infoTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7729)));
                SharedHolder130.SetContent(tab, nestedTabs);
                SharedSlot41.IndexOfItem(items, tab);
                // Every history tab uses the same content type. Each is told apart only by the int
                // key paired with it, so each key must stay distinct for its tab to show different
                // data.
                System.Windows.Controls.TabControl historyTabs = TabControlFactory.Create();
                StyleSetter.SetStyle(historyTabs, tabStyle);
                ProgressHistoryWindow progressWindow = new ProgressHistoryWindow();
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7816)));
                // KeyValuePair is a struct, so the pair is stored by value in Content and needs no
                // later upkeep.
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3840), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(7913)));
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3844), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(8012)));
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3848), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(8103)));
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3852), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(8198)));
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3856), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(8289)));
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3860), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(8390)));
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3864), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(8459)));
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3868), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                items = SharedInstanceHolder80.GetItems(historyTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(8522)));
                SharedHolder130.SetContent(tab, new System.Collections.Generic.KeyValuePair<int, System.Type>(ResourceBinaryReader.ReadInt32(3872), DefaultHolder06.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle())));
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                Slot03.SetMenuItemTag(progressWindow, context);
                items = SharedInstanceHolder80.GetItems(infoTabs);
                tab = Slot104.CreateTabItem();
                HeaderSetter.SetHeader(tab, ResourceText.Get(ResourceStringReader.ReadString(8599)));
                SharedHolder130.SetContent(tab, historyTabs);
                Slot03.SetMenuItemTag(tab, context);
                SharedSlot41.IndexOfItem(items, tab);
                // The outer tab is built last and attached to MainTabs only in its final line.
                // Every earlier step works on local controls, so a failure anywhere before this
                // leaves MainTabs untouched instead of showing half a page.
                IconTabItem playerTab = new IconTabItem();
                // The header text is taken from the player, so each open page is labelled by whom
                // it shows.
                HeaderSetter.SetHeader(playerTab, PersonNameReader.GetText(state.Player));
                SharedHolder130.SetContent(playerTab, infoTabs);
                Holder03.SetIcon(playerTab, IconTabItem.IconPlayer);
                // This tab is tagged with the player itself, not the context the inner tabs share.
                Slot03.SetMenuItemTag(playerTab, state.Player);
                SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(MainTabs), playerTab);
            } catch (System.Exception ex) {
                // Both calls run for every failure: one writes the message to the log, the other
                // files the exception under the general category.
                ErrorLogger.Log(StateSlot123.GetMessage(ex));
                Slot77.Report(ErrorCategories.General, ex);
            }
        }
    }
}
