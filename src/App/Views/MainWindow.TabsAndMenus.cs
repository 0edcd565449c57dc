/*
 * Fills the window's header (title label, two buttons, portrait and the grids around them) from
 * whatever object a tab carries in its Tag, with one Update method per object type. Each Update
 * method casts the Tag, builds the title text and the button captions, and puts the linked object
 * in each button's Tag; most of them also call BuildContextMenu with a nation. The menu handlers
 * work the other way round: they read a MenuItem's Tag, resolve it against GameContext or perform
 * a named action on the object kept in contextMenu.Tag, and then show or refresh the result.
 */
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
        /// Tag is cast directly to Agent, so a tab holding any other type throws
        /// InvalidCastException inside the try, and the header keeps whatever the earlier lines of
        /// this method had already set.
        /// </summary>
        private void UpdateAgentTab(TabItem tabItem)
        {
            try
            {
                Agent agent = (Agent)tabItem.Tag;

                Label label = titleLabel;
                // The array length and every slot index are read from resources.
                // string.Concat(object[]) treats null elements as empty, so a slot that no line
                // fills adds nothing to the title.
                object[] parts = new object[ResourceBinaryReader.ReadInt32(6780)];
                parts[ResourceBinaryReader.ReadInt32(6784)] = agent.Name;
                parts[ResourceBinaryReader.ReadInt32(6788)] = ResourceStringReader.ReadString(27867);
                parts[ResourceBinaryReader.ReadInt32(6792)] = agent.Age;
                parts[ResourceBinaryReader.ReadInt32(6796)] = ResourceStringReader.ReadString(4704);
                parts[ResourceBinaryReader.ReadInt32(6800)] = ResourceText.Localize(ResourceStringReader.ReadString(27870));
                parts[ResourceBinaryReader.ReadInt32(6804)] = ResourceStringReader.ReadString(16328);
                label.Content = string.Concat(parts);

                // The context menu is built from the agent's nation before the buttons change, so
                // menu and buttons describe the same object.
                BuildContextMenu(agent.Nation);

                PrimaryButton.Content = agent.Nation.Name;
                // The button keeps the Nation object itself in Tag, not just its name.
                PrimaryButton.Tag = agent.Nation;

                PortraitImage.Source = ImageHolder.Image;
                // ShowPreview is called after the placeholder image is assigned, and it is keyed
                // by the nation's Id.
                ShowPreview(agent.Nation.Id);
                PortraitImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6808);

                SecondaryButton.Content = ResourceText.Localize(ResourceStringReader.ReadString(28100));
                SecondaryButton.Tag = ObjectHolder01.Value;

                ContentGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6812);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Builds the title the same way as UpdateAgentTab but with its own resource indices. The
        /// secondary button is then chosen in this order: contract club, nation, current team, then
        /// localized fallback text.
        /// </summary>
        private void UpdateGamerTab(TabItem tabItem)
        {
            try
            {
                Gamer gamer = (Gamer)tabItem.Tag;

                Label label = titleLabel;
                object[] parts = new object[ResourceBinaryReader.ReadInt32(6816)];
                parts[ResourceBinaryReader.ReadInt32(6820)] = gamer.Name;
                parts[ResourceBinaryReader.ReadInt32(6824)] = ResourceStringReader.ReadString(27867);
                parts[ResourceBinaryReader.ReadInt32(6828)] = gamer.Age;
                parts[ResourceBinaryReader.ReadInt32(6832)] = ResourceStringReader.ReadString(4704);
                parts[ResourceBinaryReader.ReadInt32(6836)] = ResourceText.Localize(ResourceStringReader.ReadString(27870));
                parts[ResourceBinaryReader.ReadInt32(6840)] = ResourceStringReader.ReadString(16328);
                label.Content = string.Concat(parts);

                // BuildContextMenu is called only in the else branch, so a gamer under contract
                // leaves the menu as it was before this call.
                if (gamer.HasContract)
                {
                    SecondaryButton.Content = gamer.Contract.Club.Name;
                    SecondaryButton.Tag = gamer.Contract.Club;
                    // A contracted gamer also gets the club passed to LoadRelatedEntity; the other
                    // branches skip this.
                    LoadRelatedEntity(gamer.Contract.Club);
                }
                else
                {
                    BuildContextMenu(gamer.Nation);

                    // The nation is checked before the club, so when both differ from Owner the button
                    // shows the nation.
                    if (gamer.Nation != StateSlot100.Owner)
                    {
                        SecondaryButton.Content = string.Concat(gamer.Nation, ResourceStringReader.ReadString(4704), gamer.NationalTeamRole);
                        // The Tag is resolved again through Pointer.GetObject<Nation>(GameContext)
                        // instead of reusing the gamer's Nation reference.
                        SecondaryButton.Tag = gamer.Nation.Pointer.GetObject<Nation>(this.GameContext);
                    }
                    else if (gamer.CurrentTeam != StateSlot100.Owner)
                    {
                        SecondaryButton.Content = string.Concat(gamer.CurrentTeam.Club.Name, ResourceStringReader.ReadString(4704), gamer.ClubRole);
                        SecondaryButton.Tag = gamer.CurrentTeam.Pointer.GetObject<Club>(this.GameContext);
                    }
                    else
                    {
                        SecondaryButton.Content = ResourceText.Localize(ResourceStringReader.ReadString(28019));
                        SecondaryButton.Tag = ObjectHolder01.Value;
                    }
                }

                // The primary button is set after every branch, so it shows the nation name
                // whether or not the gamer has a contract.
                PrimaryButton.Content = gamer.Nation.Name;
                PrimaryButton.Tag = gamer.Nation;

                PortraitImage.Source = ImageHolder.Image;
                ShowPreview(gamer.Nation.Id);
                PortraitImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6844);
                ContentGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6848);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// The layout depends on whether the league's nation is StateSlot100.Owner. If it is not,
        /// only the menu and the grid visibility change. If it is, dataBuffer is reset and the
        /// league's colours are applied.
        /// </summary>
        private void UpdateLeagueTab(TabItem tabItem)
        {
            try
            {
                League league = (League)tabItem.Tag;
                Nation nation = league.Nation;

                if (nation != StateSlot100.Owner)
                {
                    BuildContextMenu(league.Nation);

                    ContentGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6864);
                }
                else
                {
                    // dataBuffer goes back to LoadContext.Default only in this branch, before any
                    // visibility changes.
                    dataBuffer = LoadContext.Default;

                    ContentGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6868);

                    detailsPanel.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6872);

                    loadingIndicator.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6876);

                    // Each brush is frozen (Freeze) before use. The background goes only
                    // to colorBand, and the foreground goes to the two buttons and two labels.
                    SolidColorBrush background = new SolidColorBrush(ColorConversions.ToColor(league.PrimaryColor));
                    // A frozen brush can no longer be changed, so WPF does no change tracking on
                    // it.
                    background.Freeze();
                    colorBand.Background = background;

                    SolidColorBrush foreground = new SolidColorBrush(ColorConversions.ToColor(league.SecondaryColor));
                    foreground.Freeze();
                    SecondaryButton.Foreground = foreground;
                    titleLabel.Foreground = foreground;
                    statusLabel.Foreground = foreground;
                    PrimaryButton.Foreground = foreground;
                }
            }
            catch (Exception e)
            {
                // Unlike the agent and gamer updates, failures here are passed to
                // ErrorCategories.General.
                ErrorCategories.General.Error(e);
            }
        }

        /// <summary>
        /// Sets the title from the nation's name, shows the continent on the primary button and
        /// chooses the secondary button from a national team's manager.
        /// </summary>
        private void UpdateNationTab(TabItem tabItem)
        {
            try
            {
                Nation nation = (Nation)tabItem.Tag;

                titleLabel.Content = nation.Name;

                Club club = nation.baseObject.GetObject<Club>(this.GameContext);

                BuildContextMenu(nation);

                loadingIndicator.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6912);

                // Convert.ToString(object, IFormatProvider) formats with the current culture and
                // gives an empty string for null.
                PrimaryButton.Content = Convert.ToString(nation.Continent, System.Globalization.CultureInfo.CurrentCulture);
                PrimaryButton.Tag = ObjectHolder01.Value;

                PortraitImage.Source = ImageHolder.Image;
                ShowPreview(nation.Id);
                PortraitImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6916);

                // Teams is cast to IndexedCollection<NationalTeam> and indexed by a resource-read
                // position, and the same lookup is repeated for the caption and the Tag. When the
                // test passes, the Tag holds the Manager object; otherwise it gets the
                // ObjectHolder01.Value placeholder used elsewhere in this window.
                if (string.Equals(((IndexedCollection<NationalTeam>)nation.Teams)[ResourceBinaryReader.ReadInt32(6920)].Manager.Name, ""))
                {
                    SecondaryButton.Content = ((IndexedCollection<NationalTeam>)nation.Teams)[ResourceBinaryReader.ReadInt32(6924)].Manager.Name;
                    SecondaryButton.Tag = ((IndexedCollection<NationalTeam>)nation.Teams)[ResourceBinaryReader.ReadInt32(6928)].Manager;
                }
                else
                {
                    SecondaryButton.Content = ResourceStringReader.ReadString(28297);
                    SecondaryButton.Tag = ObjectHolder01.Value;
                }
            }
            catch (Exception e)
            {
                ErrorCategories.General.Error(e);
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
                // The user is asked through ErrorLogger.AskUser before the exception is logged.
                ErrorInfo logger = ErrorLogger.AskUser(ResourceStringReader.ReadString(6004));
                ErrorCategories.General.Error(ex);
            }
        }

        /// <summary>
        /// The staff menu and the player menu both forward to ApplyCommandToTab, so a change there
        /// affects both.
        /// </summary>
        private void MenuStaffApplyCommand(object sender, RoutedEventArgs e)
        {
            ApplyCommandToTab(e);
        }

        private void FavoriteMenuShowGamerProfile(object sender, RoutedEventArgs e)
        {
            // e.Source must be a MenuItem whose Tag is a LoadContext. Both are direct casts with
            // no try, so any other type throws out of the handler. The second argument is true
            // when the resource integer is nonzero.
            LoadContext favoriteAppliedShowInPlayer = (LoadContext)((MenuItem)e.Source).Tag;
            ShowStatus(favoriteAppliedShowInPlayer.GetObject<Person>(this.GameContext), ResourceBinaryReader.ReadInt32(7020) != 0, "");
        }

        private void FavoriteMenuShowNation(object sender, RoutedEventArgs e)
        {
            LoadContext favoriteAppliedShowInNation = (LoadContext)((MenuItem)e.Source).Tag;
            ShowStatus(favoriteAppliedShowInNation.GetObject<Nation>(this.GameContext), ResourceBinaryReader.ReadInt32(7024) != 0, "");
        }

        private void FavoriteMenuShowClub(object sender, RoutedEventArgs e)
        {
            LoadContext favoriteAppliedShowInNationalTeam = (LoadContext)((MenuItem)e.Source).Tag;
            // Resolved through GetObject<Club>, the same lookup used for clubs elsewhere in this
            // window.
            ShowStatus(favoriteAppliedShowInNationalTeam.GetObject<Club>(this.GameContext), ResourceBinaryReader.ReadInt32(7028) != 0, "");
        }

        private void MenuPlayerRunCommand(object sender, RoutedEventArgs e)
        {
            // Reading Tag with as means a non-string Tag reaches GenerateJsonToConsoleAction as
            // null.
            string flag = ((MenuItem)e.Source).Tag as string;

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
            // OriginalSource is tried first and Source is the fallback. If neither is a MenuItem,
            // or the Tag is not a string, or the menu's Tag is not a BaseObject, nothing runs.
            MenuItem item = (e.OriginalSource as MenuItem) ?? (e.Source as MenuItem);
            string actionName = item == null ? null : item.Tag as string;
            BaseObject target = contextMenu == null ? null : contextMenu.Tag as BaseObject;
            // The && chain means PerformAction runs only when both values are present, and the
            // refresh with the same event args runs only when PerformAction returns true.
            if (actionName != null && target != null && ActionManager.PerformAction(actionName, target))
                btnRefresh_Click(this, e);
        }

        private void MenuPlayerAddToShortList(object sender, RoutedEventArgs e)
        {
            throw new Exception(ResourceStringReader.ReadString(29094));
        }
    }
}
