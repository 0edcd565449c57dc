using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Norvatec.Framework.ActionsCenter;

namespace App.Views
{
    internal sealed partial class MainWindow : Window, IFavoriteItemUpdated, IPageHost
    {
        /// <summary>
        /// Reads the agent from the tab's Tag, then fills the title, primary button, portrait and
        /// secondary button, and finally shows ContentGrid. An exception ends the update at that
        /// step, and the steps already done stay applied.
        /// </summary>
        private void UpdateAgentTab(TabItem tabItem)
        {
            try
            {
                Agent agent = AgentCast.ToAgent(Holder1033.GetTag(tabItem));

                Label label = titleLabel;
                // The title is six parts joined in index order. The array size and each index are
                // read from resources, so they must stay in step with one another.
                object[] parts = ObjectArrayFactory.NewObjectArray(ResourceBinaryReader.ReadInt32(6780));
                parts[ResourceBinaryReader.ReadInt32(6784)] = InstanceHolder74.Invoke(agent);
                parts[ResourceBinaryReader.ReadInt32(6788)] = ResourceStringReader.ReadString(27867);
                parts[ResourceBinaryReader.ReadInt32(6792)] = InstanceHolder514.Invoke(agent);
                parts[ResourceBinaryReader.ReadInt32(6796)] = ResourceStringReader.ReadString(4704);
                parts[ResourceBinaryReader.ReadInt32(6800)] = ResourceText.Localize(ResourceStringReader.ReadString(27870));
                parts[ResourceBinaryReader.ReadInt32(6804)] = ResourceStringReader.ReadString(16328);
                SharedHolder130.SetContent(label, Holder88.Concat(parts));

                BuildContextMenu(Holder74.Invoke(agent));

                // Caption and menu tag come from the same object, so a click opens what the button
                // names.
                SharedHolder130.SetContent(PrimaryButton, SingletonHolder852.Invoke(Holder74.Invoke(agent)));
                Slot03.SetMenuItemTag(PrimaryButton, Holder74.Invoke(agent));

                // The default image is set first, and ShowPreview then supplies this entity's
                // portrait.
                KnobSlot.Invoke(PortraitImage, ImageHolder.Image);
                ShowPreview(InstanceHolder0511.Invoke(Holder74.Invoke(agent)));
                VisibilitySetter.SetVisibility(PortraitImage, (Visibility)ResourceBinaryReader.ReadInt32(6808));

                SharedHolder130.SetContent(SecondaryButton, ResourceText.Localize(ResourceStringReader.ReadString(28100)));
                // A fixed caption has no entity behind it, so the tag is the shared
                // ObjectHolder01.Value.
                Slot03.SetMenuItemTag(SecondaryButton, ObjectHolder01.Value);

                VisibilitySetter.SetVisibility(ContentGrid, (Visibility)ResourceBinaryReader.ReadInt32(6812));
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Same layout as the agent tab, but the secondary button depends on which related object
        /// the gamer has.
        /// </summary>
        private void UpdateGamerTab(TabItem tabItem)
        {
            try
            {
                Gamer gamer = GamerCast.ToGamer(Holder1033.GetTag(tabItem));

                Label label = titleLabel;
                object[] parts = ObjectArrayFactory.NewObjectArray(ResourceBinaryReader.ReadInt32(6816));
                parts[ResourceBinaryReader.ReadInt32(6820)] = PersonNameReader.Invoke(gamer);
                parts[ResourceBinaryReader.ReadInt32(6824)] = ResourceStringReader.ReadString(27867);
                parts[ResourceBinaryReader.ReadInt32(6828)] = SingletonHolder672.Invoke(gamer);
                parts[ResourceBinaryReader.ReadInt32(6832)] = ResourceStringReader.ReadString(4704);
                parts[ResourceBinaryReader.ReadInt32(6836)] = ResourceText.Localize(ResourceStringReader.ReadString(27870));
                parts[ResourceBinaryReader.ReadInt32(6840)] = ResourceStringReader.ReadString(16328);
                SharedHolder130.SetContent(label, Holder88.Concat(parts));

                // Only one branch runs. The related-entity path sets no context menu, and the
                // other path builds it from the gamer's primary object.
                if (HasContractChecker.Check(gamer))
                {
                    SharedHolder130.SetContent(SecondaryButton, ContractSelector.Invoke(Slot34.Invoke(Holder21.Invoke(gamer))));
                    Slot03.SetMenuItemTag(SecondaryButton, Slot34.Invoke(Holder21.Invoke(gamer)));
                    // The chain is evaluated again on each call, so all three lines must use the
                    // same chain to keep caption, tag and loaded entity the same.
                    LoadRelatedEntity(Slot34.Invoke(Holder21.Invoke(gamer)));
                }
                else
                {
                    BuildContextMenu(SharedInstanceHolder14.Invoke(gamer));

                    // The nation is checked before the club, so when both differ from Owner the button
                    // shows the nation.
                    if (BaseObjectInequality.AreDifferent(StaticHolder123.Invoke(gamer), StateSlot100.Owner))
                    {
                        SharedHolder130.SetContent(SecondaryButton, InstanceHolder322.Format(StaticHolder123.Invoke(gamer), ResourceStringReader.ReadString(4704), Holder014.Invoke(gamer)));
                        Slot03.SetMenuItemTag(SecondaryButton, NationLookup.Resolve(Holder1242.Invoke(StaticHolder123.Invoke(gamer)), SlotHolder66.GetContext(this)));
                    }
                    else if (BaseObjectInequality.AreDifferent(ClubHolder.Invoke(gamer), StateSlot100.Owner))
                    {
                        SharedHolder130.SetContent(SecondaryButton, StaticHolder0802.FormatString(ContractSelector.Invoke(InstanceHolder1111.Invoke(ClubHolder.Invoke(gamer))), ResourceStringReader.ReadString(4704), SharedInstanceHolder10.Invoke(gamer)));
                        Slot03.SetMenuItemTag(SecondaryButton, ClubResolver.Resolve(Holder1242.Invoke(ClubHolder.Invoke(gamer)), SlotHolder66.GetContext(this)));
                    }
                    else
                    {
                        SharedHolder130.SetContent(SecondaryButton, ResourceText.Localize(ResourceStringReader.ReadString(28019)));
                        Slot03.SetMenuItemTag(SecondaryButton, ObjectHolder01.Value);
                    }
                }

                SharedHolder130.SetContent(PrimaryButton, SingletonHolder852.Invoke(SharedInstanceHolder14.Invoke(gamer)));
                Slot03.SetMenuItemTag(PrimaryButton, SharedInstanceHolder14.Invoke(gamer));

                KnobSlot.Invoke(PortraitImage, ImageHolder.Image);
                ShowPreview(InstanceHolder0511.Invoke(SharedInstanceHolder14.Invoke(gamer)));
                VisibilitySetter.SetVisibility(PortraitImage, (Visibility)ResourceBinaryReader.ReadInt32(6844));
                VisibilitySetter.SetVisibility(ContentGrid, (Visibility)ResourceBinaryReader.ReadInt32(6848));
            }
            catch (Exception e)
            {
            }
        }

        private void UpdateLeagueTab(TabItem tabItem)
        {
            try
            {
                League league = LeagueCaster.CastToLeague(Holder1033.GetTag(tabItem));
                Nation nation = Slot125.Invoke(league);

                // This branch sets only the menu and grid visibility. Colours and panels are
                // changed only in the else branch.
                if (BaseObjectInequality.AreDifferent(nation, StateSlot100.Owner))
                {
                    BuildContextMenu(Slot125.Invoke(league));

                    VisibilitySetter.SetVisibility(ContentGrid, (Visibility)ResourceBinaryReader.ReadInt32(6864));
                }
                else
                {
                    // The buffer is reset before the panels switch visibility and the colours are
                    // applied.
                    dataBuffer = LoadContext.Default;

                    VisibilitySetter.SetVisibility(ContentGrid, (Visibility)ResourceBinaryReader.ReadInt32(6868));

                    VisibilitySetter.SetVisibility(detailsPanel, (Visibility)ResourceBinaryReader.ReadInt32(6872));

                    VisibilitySetter.SetVisibility(loadingIndicator, (Visibility)ResourceBinaryReader.ReadInt32(6876));

                    // Each brush goes through ImageRefresher before use. The background goes only
                    // to colorBand, and the foreground goes to the two buttons and two labels.
                    SolidColorBrush background = BrushFactory.Create(ColorConversions.ToColor(Slot10.Invoke(league)));
                    ImageRefresher.Invoke(background);
                    BellHolder.Invoke(colorBand, background);

                    SolidColorBrush foreground = BrushFactory.Create(ColorConversions.ToColor(SecondaryColorHolder.Invoke(league)));
                    ImageRefresher.Invoke(foreground);
                    Holder054.Invoke(SecondaryButton, foreground);
                    Holder054.Invoke(titleLabel, foreground);
                    Holder054.Invoke(statusLabel, foreground);
                    Holder054.Invoke(PrimaryButton, foreground);
                }
            }
            catch (Exception e)
            {
                // Unlike the agent and gamer tabs, failures here are passed on under
                // ErrorCategories.General.
                Slot77.Invoke(ErrorCategories.General, e);
            }
        }

        private void UpdateNationTab(TabItem tabItem)
        {
            try
            {
                Nation nation = NationCast.AsNation(Holder1033.GetTag(tabItem));

                SharedHolder130.SetContent(titleLabel, SingletonHolder852.Invoke(nation));

                Club club = ClubResolver.Resolve(((BaseObject)nation).baseObject, SlotHolder66.GetContext(this));

                BuildContextMenu(nation);

                VisibilitySetter.SetVisibility(loadingIndicator, (Visibility)ResourceBinaryReader.ReadInt32(6912));

                SharedHolder130.SetContent(PrimaryButton, StaticHolder0422.Invoke(InstanceHolder1272.Invoke(nation)));
                Slot03.SetMenuItemTag(PrimaryButton, ObjectHolder01.Value);

                KnobSlot.Invoke(PortraitImage, ImageHolder.Image);
                ShowPreview(InstanceHolder0511.Invoke(nation));
                VisibilitySetter.SetVisibility(PortraitImage, (Visibility)ResourceBinaryReader.ReadInt32(6916));

                // All three index reads must select the same national team, so the caption and tag
                // refer to one team.
                if (StateSlot052.Compare(StateSlot145.Invoke(Slot54.Invoke(((IndexedCollection<NationalTeam>)TeamsAccessor.Invoke(nation))[ResourceBinaryReader.ReadInt32(6920)])), ""))
                {
                    SharedHolder130.SetContent(SecondaryButton, StateSlot145.Invoke(Slot54.Invoke(((IndexedCollection<NationalTeam>)TeamsAccessor.Invoke(nation))[ResourceBinaryReader.ReadInt32(6924)])));
                    Slot03.SetMenuItemTag(SecondaryButton, Slot54.Invoke(((IndexedCollection<NationalTeam>)TeamsAccessor.Invoke(nation))[ResourceBinaryReader.ReadInt32(6928)]));
                }
                else
                {
                    // Fallback caption with no entity tag.
                    SharedHolder130.SetContent(SecondaryButton, ResourceStringReader.ReadString(28297));
                    Slot03.SetMenuItemTag(SecondaryButton, ObjectHolder01.Value);
                }
            }
            catch (Exception e)
            {
                Slot77.Invoke(ErrorCategories.General, e);
            }
        }

        private void pageLoader_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            try
            {
                /*
                 * No Code
                 */
            }
            catch (Exception ex)
            {
                ErrorInfo logger = ErrorLogger.AskUser(ResourceStringReader.ReadString(6004));
                Slot77.Invoke(ErrorCategories.General, ex);
            }
        }

        private void MenuStaffApplyCommand(object sender, RoutedEventArgs e)
        {
            ApplyCommandToTab(e);
        }

        private void FavoriteMenuShowGamerProfile(object sender, RoutedEventArgs e)
        {
            // Favourite menu items must carry a LoadContext in their Tag. Any other non-null type
            // makes this cast throw InvalidCastException. The context is resolved against this
            // window's context before ShowStatus.
            LoadContext favoriteAppliedShowInPlayer = (LoadContext)Holder1033.GetTag(MenuItemCast.ToMenuItem(StaticHolder0412.Invoke(e)));
            ShowStatus(HolderType094.Resolve(favoriteAppliedShowInPlayer, SlotHolder66.GetContext(this)), ResourceBinaryReader.ReadInt32(7020) != 0, "");
        }

        private void FavoriteMenuShowNation(object sender, RoutedEventArgs e)
        {
            LoadContext favoriteAppliedShowInNation = (LoadContext)Holder1033.GetTag(MenuItemCast.ToMenuItem(StaticHolder0412.Invoke(e)));
            // Same as the gamer favourite, but resolved as a nation.
            ShowStatus(NationLookup.Resolve(favoriteAppliedShowInNation, SlotHolder66.GetContext(this)), ResourceBinaryReader.ReadInt32(7024) != 0, "");
        }

        private void FavoriteMenuShowClub(object sender, RoutedEventArgs e)
        {
            LoadContext favoriteAppliedShowInNationalTeam = (LoadContext)Holder1033.GetTag(MenuItemCast.ToMenuItem(StaticHolder0412.Invoke(e)));
            // Resolved through ClubResolver, the same lookup used for clubs elsewhere in this
            // window.
            ShowStatus(ClubResolver.Resolve(favoriteAppliedShowInNationalTeam, SlotHolder66.GetContext(this)), ResourceBinaryReader.ReadInt32(7028) != 0, "");
        }

        private void MenuPlayerRunCommand(object sender, RoutedEventArgs e)
        {
            // Player command menu items carry their command as a string Tag.
            string flag = CastToString.AsString(Holder1033.GetTag(MenuItemCast.ToMenuItem(StaticHolder0412.Invoke(e))));

            string consoleJson = ActionManager.GenerateJsonToConsoleAction(flag);
        }

        private void MenuPlayerApplyCommand(object sender, RoutedEventArgs e)
        {
            ApplyCommandToTab(e);
        }

        /// <summary>
        /// Performs the action the clicked title-menu item names (its Tag) on the tab's player or
        /// staff member, the object the menu was built for, and shows the tab again from the game.
        /// </summary>
        private void ApplyCommandToTab(RoutedEventArgs e)
        {
            MenuItem item = (e.OriginalSource as MenuItem) ?? (e.Source as MenuItem);
            string actionName = item == null ? null : item.Tag as string;
            BaseObject target = contextMenu == null ? null : contextMenu.Tag as BaseObject;
            if (actionName != null && target != null && ActionManager.PerformAction(actionName, target))
                btnRefresh_Click(this, e);
        }

        private void MenuPlayerAddToShortList(object sender, RoutedEventArgs e)
        {
            // Throws on every call. This menu action has no behaviour yet.
            throw SharedInstanceHolder48.Create(ResourceStringReader.ReadString(29094));
        }
    }
}
