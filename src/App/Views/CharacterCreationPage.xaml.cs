/*
 * Handles part of the character creation page. Hovering a name or birth city field shows its side
 * button. A player can be loaded from XML, frozen or unfrozen, added to or removed from favorites,
 * and have its ID copied to the clipboard. A Roles menu is built from the language's role ranges.
 * Each duty item in it carries a RoleAssignment tag and triggers highlighting. Unhighlighting
 * clears selectedRoleItem and resets any border painted with either role-duty brush. Most handlers
 * act on CurrentPlayer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    internal sealed partial class CharacterCreationPage : EditorControlBase
    {
        private void txtCityOfBirth_MouseEnter(object sender, MouseEventArgs e)
        {
            // Each enter and leave pair toggles between Visible and Hidden rather than Collapsed,
            // so the button keeps its layout space and the fields beside it don't shift.
            CityOfBirthButton.Visibility = Visibility.Visible;
        }

        private void txtCityOfBirth_MouseLeave(object sender, MouseEventArgs e)
        {
            CityOfBirthButton.Visibility = Visibility.Hidden;
        }

        private void FirstName_MouseEnter(object sender, MouseEventArgs e)
        {
            FirstNameButton.Visibility = Visibility.Visible;
        }

        private void FirstName_MouseLeave(object sender, MouseEventArgs e)
        {
            FirstNameButton.Visibility = Visibility.Hidden;
        }

        private void LastName_MouseEnter(object sender, MouseEventArgs e)
        {
            LastNameButton.Visibility = Visibility.Visible;
        }

        private void LastName_MouseLeave(object sender, MouseEventArgs e)
        {
            LastNameButton.Visibility = Visibility.Hidden;
        }

        private void CommonName_MouseEnter(object sender, MouseEventArgs e)
        {
            CommonNameButton.Visibility = Visibility.Visible;
        }

        private void CommonName_MouseLeave(object sender, MouseEventArgs e)
        {
            CommonNameButton.Visibility = Visibility.Hidden;
        }

        private void ListPlayerProperties(Player player)
        {
            Type type = player.GoalKeeperAttributes.GetType();
            PropertyInfo[] properties = type.GetProperties();
            foreach (PropertyInfo property in properties)
            {
            }
        }

        private void ReadPlayerXml(string fileName, Player player)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, the XmlDocument does not fetch external resources such as DTDs
                // or entities referenced by the file.
                document.XmlResolver = null;
                document.Load(fileName);
                XmlElement root = document.DocumentElement;
                // Only the root's direct children are handed on; ReadPlayerXmlNode decides what
                // each node means.
                foreach (XmlNode node in root.ChildNodes)
                {
                    ReadPlayerXmlNode(node);
                }
                // Runs once, after every node has been read. If loading or any node throws, it is
                // skipped and only the log entries remain.
                BuildFormControls();
            }
            catch (Exception ex)
            {
                // Two entries are logged: a readable message first, then the exception under the
                // UserInterface category.
                ErrorLogger.Log("Could not read the player XML.");
                ErrorLogger.Log(ErrorCategories.UserInterface, ex);
            }
        }

        private void btnUpload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the link with the shell's default handler; any failure to start it is
                // ignored.
                Process.Start("https://upload.example/");
            }
            catch (Exception)
            {
            }
        }

        private void btnCopyID_Click(object sender, RoutedEventArgs e)
        {
            // Puts the ID as text on the clipboard, using its default ToString format.
            ReflectionHelpers.CopyToClipboard(CurrentPlayer.ID.ToString());
        }

        private void btnFreeze_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both toggling and unfreezing stop here when RunWithOptions returns false, and
                // again when no Freezer instance is available.
                if (!RunWithOptions(true, true))
                    return;

                Norvatec.Framework.Freezer.Freezer freezer = Norvatec.Framework.Freezer.Freezer.GetInstance();
                if (freezer == null)
                    return;

                // Acts as a toggle: the button label is set to the opposite action of the state
                // just applied, so after freezing it reads "UnfreezePlayer".
                if (!freezer.IsFrozen(CurrentPlayer))
                {
                    freezer.Freeze(CurrentPlayer);
                    FreezeStatusButton.Content = ResourceText.GetString("UnfreezePlayer");
                }
                else
                {
                    freezer.Unfreeze(CurrentPlayer, false);
                    FreezeStatusButton.Content = ResourceText.GetString("FreezePlayer");
                }
            }
            catch (Exception)
            {
                // If anything throws, the label falls back to "FreezePlayer" whatever the
                // freezer's real state is.
                FreezeStatusButton.Content = ResourceText.GetString("FreezePlayer");
            }
        }

        private void btnUnfreeze_Click(object sender, RoutedEventArgs e)
        {
            if (!RunWithOptions(true, true))
                return;

            Norvatec.Framework.Freezer.Freezer freezer = Norvatec.Framework.Freezer.Freezer.GetInstance();
            if (freezer == null)
                return;

            freezer.Unfreeze(CurrentPlayer, false);
        }

        private void btnFavorites_Changed(object sender, RoutedEventArgs e)
        {
            FavoritesManager manager = FavoritesManager.Instance;
            bool? isChecked = FavoritesToggle.IsChecked;
            // An indeterminate toggle (IsChecked null) counts as unchecked, so the player is
            // removed from favorites.
            if (isChecked.GetValueOrDefault())
            {
                manager.AddFavorite(CurrentPlayer.ID, "Player", CurrentPlayer.FullName);
            }
            else
            {
                manager.RemoveFavorite(CurrentPlayer.ID, "Player");
            }
        }

        public ICommand IncreaseAttributesCommand
        {
            get
            {
                // Created on first access and cached in the backing field, so every binding gets
                // the same command instance.
                return _increaseAttributesCommand ??
                       (_increaseAttributesCommand = new RelayCommand(RouteIncreaseAttributes, true));
            }
        }

        public ICommand DecreaseAttributesCommand
        {
            get
            {
                return _decreaseAttributesCommand ??
                       (_decreaseAttributesCommand = new RelayCommand(RouteDecreaseAttributes, true));
            }
        }

        private void InitializeAttributeMenu()
        {
            // Clearing first means calling this again rebuilds the menu instead of appending a
            // second Roles entry.
            MainMenu.Items.Clear();
            MenuItem rolesAndDutiesTbMenuItem = new MenuItem
                {
                    Header = ResourceText.GetString("RolesMenu", "Roles"),
                };

            MenuItem unhighlightRolesAndDutiesAttributesMenuItem = new MenuItem
                {
                    Header = ResourceText.GetString("UnhighlightAttributes", "Unhighlight attributes"),
                };
            MenuItem increaseRolesAndDutiesAttributesMenuItem = new MenuItem
                {
                    Header = ResourceText.GetString("IncreaseAtributes", "Increase attributes"),
                };
            MenuItem decreaseRolesAndDutiesAttributesMenuItem = new MenuItem
                {
                    Header = ResourceText.GetString("DecreaseAtributes", "Decrease attributes"),
                };
            MenuItem maximumCommonRolesAndDutiesAttributesMenuItem = new MenuItem
                {
                    Header = ResourceText.GetString("MaximumAtributesCommon", "Maximum attributes (common)"),
                };
            MenuItem maximumUncommonRolesAndDutiesAttributesMenuItem = new MenuItem
                {
                    Header = ResourceText.GetString("MaximumAtributesUncommon", "Maximum attributes (uncommon)"),
                };

            // Each submenu is filled only with ranges matching its role list. When nothing
            // matches, BuildRoleMenu adds nothing, but the empty item is still added below.
            BuildRoleMenu(increaseRolesAndDutiesAttributesMenuItem, Language.GetMaximumIncreaseRoles());
            BuildRoleMenu(decreaseRolesAndDutiesAttributesMenuItem, Language.GetMaximumDecreaseRoles());
            BuildRoleMenu(maximumCommonRolesAndDutiesAttributesMenuItem, Language.GetMaximumCommonRoles());
            BuildRoleMenu(maximumUncommonRolesAndDutiesAttributesMenuItem, Language.GetMaximumUncommonRoles());

            unhighlightRolesAndDutiesAttributesMenuItem.Click += UnhighlightAttributes;

            rolesAndDutiesTbMenuItem.Items.Add(increaseRolesAndDutiesAttributesMenuItem);
            rolesAndDutiesTbMenuItem.Items.Add(decreaseRolesAndDutiesAttributesMenuItem);
            rolesAndDutiesTbMenuItem.Items.Add(maximumCommonRolesAndDutiesAttributesMenuItem);
            rolesAndDutiesTbMenuItem.Items.Add(maximumUncommonRolesAndDutiesAttributesMenuItem);
            rolesAndDutiesTbMenuItem.Items.Add(new Separator());
            rolesAndDutiesTbMenuItem.Items.Add(unhighlightRolesAndDutiesAttributesMenuItem);
            MainMenu.Items.Add(rolesAndDutiesTbMenuItem);
        }

        private string SafeRegexReplace(string input)
        {
            try
            {
                // Strips whitespace, hyphens and opening parentheses only; "New York (NY)" becomes
                // "NewYorkNY)".
                Regex reg = new Regex("(\\s|-|\\()", RegexOptions.Compiled);
                return reg.Replace(input, "");

            }
            catch
            {
                // Any exception, such as a null input, returns the input unchanged.
                return input;
            }
        }

        private void BuildRoleMenu(MenuItem contextMenu, List<PositionRole> ranges)
        {
            // A null or empty role list adds nothing to the menu.
            if (ranges == null || ranges.Any() == false)
                return;

            // Keeps a range only when its Range text is not blank and its Name equals the Role of
            // at least one entry in the given list. Ranges keep the order of
            // Language.RolesAndDutiesRanges.
            List<RolesAndDutiesRange> selectedRoleDutyRanges =
                Language.RolesAndDutiesRanges.FindAll(roleDutyRange => !string.IsNullOrWhiteSpace(roleDutyRange.Range) &&
                                                                  ranges.Any(role => role.Role == roleDutyRange.Name));

            if (selectedRoleDutyRanges == null || selectedRoleDutyRanges.Any() == false)
                return;

            foreach (RolesAndDutiesRange roleDutyRange in selectedRoleDutyRanges)
            {
                // The header is looked up under "Role_" plus the name, falling back to the plain
                // name when no resource exists; duties below use "Duty_" the same way.
                string rangeName = roleDutyRange.Name.ToString();
                MenuItem rolesAndDutiesMenu = new MenuItem
                {
                    Header = ResourceText.GetString("Role_" + rangeName, rangeName),
                };

                foreach (RoleDuty roleDuty in roleDutyRange.RolesAndDuties.Keys)
                {
                    string dutyName = roleDuty.ToString();
                    MenuItem rolesAndDutiesSubMenu = new MenuItem
                        {
                            Header = ResourceText.GetString("Duty_" + dutyName, dutyName),
                        };
                    // The tag holds everything HighlightAttributes needs: the role, the duty and
                    // that duty's attribute set from the range.
                    rolesAndDutiesSubMenu.Tag = new RoleAssignment
                        {
                            Role = roleDutyRange.Name,
                            RoleDuty = roleDuty,
                            Attributes = roleDutyRange.RolesAndDuties[roleDuty]
                        };

                    rolesAndDutiesSubMenu.Click += HighlightAttributes;
                    rolesAndDutiesMenu.Items.Add(rolesAndDutiesSubMenu);
                }

                contextMenu.Items.Add(rolesAndDutiesMenu);
            }
        }

        internal void UnhighlightAttributes(object sender, RoutedEventArgs e)
        {
            // Clears the remembered selection first, so no role item stays selected after reset.
            selectedRoleItem = null;

            List<Border> borders = FindAllBorders(this);
            foreach (Border background in borders)
            {
                // Brushes are compared by reference, so only borders painted with these exact
                // brush instances are reset. Other borders keep their background.
                if (background.Background == RoleDutyKeyBackgroundColor || background.Background == RoleDutyNormalBackgroundColor)
                {
                    // Both Background and BorderBrush are set to null, so the border no longer
                    // draws a fill or an outline.
                    background.Background = null;
                    background.BorderBrush = null;
                }
            }
        }
    }
}
