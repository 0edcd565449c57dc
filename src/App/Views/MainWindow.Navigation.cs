/*
 * Opens tabs, tool windows and a staff context menu for the main window, and maps text input to a
 * yes/no result. Six of the seven Show methods share one pattern: EvaluateGate on
 * PlumeHolder.Source is turned into 0 or 1 and compared with a stored value, and a match ends the
 * call silently. Otherwise IsReady chooses between doing the work and showing an ErrorLogger
 * message built from the same two text resources with a request kind specific to each method. Tool
 * windows live in fields and are created on first use. Modal ones are cleared after ShowDialog
 * returns, while modeless ones are kept and reinitialized. Tab-opening paths call SelectLastTab
 * after adding so the new tab gets focus.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.Managers;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Windows.Wpf.Windows;

namespace App.Views
{
    internal sealed partial class MainWindow : System.Windows.Window, IFavoriteItemUpdated, IPageHost
    {
        /// <summary>
        /// Returns one of four stored flags: one for empty input, one for text that is not an
        /// integer, and one each for a number below or at or above a stored limit. A null input
        /// passes the empty check and throws at Replace.
        /// </summary>
        public bool TryNavigate(string input)
        {
            int limit;
            int number = default(int);
            if (input != string.Empty)
            {
                // The limit is read only on the non-empty path, so empty input never touches that
                // resource.
                limit = ResourceBinaryReader.ReadInt32(7040);
                // Every occurrence of the stored substring is removed before parsing, and
                // int.TryParse with default integer style then accepts surrounding whitespace and
                // a leading sign.
                if (int.TryParse(input.Replace(ResourceStringReader.ReadString(16308), ""), out number))
                {
                    // The comparison is strict, so a number equal to the limit takes the second
                    // flag.
                    if (number < limit)
                        return ResourceBinaryReader.ReadInt32(7044) != 0;
                    return ResourceBinaryReader.ReadInt32(7048) != 0;
                }
            }
            return ResourceBinaryReader.ReadInt32(7052) != 0;
        }

        /// <summary>
        /// Rebuilds the context menu from scratch on each call and assigns it to the contextMenu
        /// field, so any earlier menu instance is replaced.
        /// </summary>
        private void BuildStaffContextMenu()
        {
            try
            {
                contextMenu = new ContextMenu();
                // FindResource throws when the style key is missing; the catch below logs it, and
                // the new menu is left without any items.
                contextMenu.Style = (Style)FindResource(ResourceStringReader.ReadString(28306));

                //Copy Button
                MenuItem MenuCopy = new System.Windows.Controls.MenuItem();
                MenuCopy.Header = ResourceText.Get(ResourceStringReader.ReadString(28339));
                MenuCopy.Click += MenuCopyNameStaff_Click;

                contextMenu.Items.Add(MenuCopy);

                contextMenu.Items.Add(new Separator());
                // The two items kept in fields get click handlers here but no header in this
                // method.
                contextMenuDelete = new System.Windows.Controls.MenuItem();
                contextMenuDelete.Click += MenuSwapNationalJob_Click;

                contextMenu.Items.Add(contextMenuDelete);
                contextMenuCopy = new System.Windows.Controls.MenuItem();
                contextMenuCopy.Click += MenuSwapClubJob_Click;

                contextMenu.Items.Add(contextMenuCopy);

                //Get the list of actions that are allowed for this destination type
                Dictionary<string, List<string>> actions = ActionManager.GetActionsForDestinationType((DestinationType)ResourceBinaryReader.ReadInt32(7032));

                // The navigate submenu is only added when the number of action groups exceeds a
                // stored threshold; otherwise the menu ends with the swap items.
                if (actions.Count > ResourceBinaryReader.ReadInt32(7036))
                {
                    MenuItem menuNavigate = new System.Windows.Controls.MenuItem();
                    menuNavigate.Header = ResourceText.Get(ResourceStringReader.ReadString(18847));

                    //For each action allowed, add it to the _Navigate menu
                    foreach (string key in actions.Keys)
                    {

                        List<string> buttonsForThisActionType = null;
                        // Keys come from the same unmodified dictionary, so the lookup succeeds
                        // for every key; a null list would throw in the loop and be logged below.
                        if (actions.TryGetValue(key, out buttonsForThisActionType))
                        {
                            MenuItem actionItem = new System.Windows.Controls.MenuItem();
                            actionItem.Header = key;
                            foreach (string actionName in buttonsForThisActionType)
                            {
                                MenuItem navigateToSubItem = new System.Windows.Controls.MenuItem();
                                // The header shows localized prefix text plus the action name,
                                // while Tag holds only the bare name for MenuPlayerApplyCommand to
                                // read.
                                navigateToSubItem.Header = ResourceText.Get(ResourceStringReader.ReadString(28811)) + actionName;
                                navigateToSubItem.Tag = actionName;
                                navigateToSubItem.Click += MenuPlayerApplyCommand;
                                actionItem.Items.Add(navigateToSubItem);
                            }
                            menuNavigate.Items.Add(actionItem);
                        }
                    }
                    // The separator is added only together with the submenu, so no trailing
                    // separator appears when there are no actions.
                    contextMenu.Items.Add(new Separator());
                    contextMenu.Items.Add(menuNavigate);
                }

            }
            catch (Exception ex)
            {
                // Any failure is logged and the menu keeps whatever items were added before it.
                ErrorCategories.Default.Error(ex);
            }
        }

        private void ShowPrimaryView()
        {
            // When the gate result matches the stored value the method returns without any
            // message.
            if ((EvaluateGate(ResourceBinaryReader.ReadInt32(7100) != 0, ResourceBinaryReader.ReadInt32(7104) != 0, PlumeHolder.Source) ? 1 : 0) == ResourceBinaryReader.ReadInt32(7108))
                return;
            if (this.IsReady())
            {
                // The tab is added first so that SelectLastTab, which indexes from the item count,
                // can target it.
                AddTransferTab(ObjectHolder01.Value);
                SelectLastTab();
            }
            else
            {
                ErrorLogger.Show(
                    ResourceText.Get(ResourceStringReader.ReadString(11036)),
                    ResourceText.Get(ResourceStringReader.ReadString(30627)),
                    (RequestKind)ResourceBinaryReader.ReadInt32(7112));
            }
        }

        private void SelectLastTab()
        {
            try
            {
                // The index is the tab count minus a stored offset; with 5 tabs and an offset of
                // k, index 5 − k is selected.
                MainTabs.SelectedIndex = MainTabs.Items.Count - ResourceBinaryReader.ReadInt32(7116);
            }
            catch { }
        }

        private void ShowSecondaryView()
        {
            // The empty branch means a gate match simply does nothing.
            if ((EvaluateGate(ResourceBinaryReader.ReadInt32(7120) != 0, ResourceBinaryReader.ReadInt32(7124) != 0, PlumeHolder.Source) ? 1 : 0) == ResourceBinaryReader.ReadInt32(7128)) { }
            else if (this.IsReady())
            {
                AddCalendarTab(ObjectHolder01.Value);
                SelectLastTab();
            }
            else
            {
                ErrorLogger.Show(
                    ResourceText.Get(ResourceStringReader.ReadString(11036)),
                    ResourceText.Get(ResourceStringReader.ReadString(30627)),
                    (RequestKind)ResourceBinaryReader.ReadInt32(7132));
            }
        }
        private void ShowSharedWindow()
        {
            if (this.IsReady())
            {
                if (SharedWindow == null)
                {
                    // The Closing handler is attached only when the window is created, so
                    // reopening never subscribes it twice.
                    SharedWindow = new PlayerFilterWindow();
                    SharedWindow.Closing += SharedWindow_Closing;
                    // Topmost is changed only when contentLoaded, as 0 or 1, equals a stored
                    // value.
                    if ((contentLoaded ? 1 : 0) == ResourceBinaryReader.ReadInt32(7136))
                        SharedWindow.Topmost = ResourceBinaryReader.ReadInt32(7140) != 0;
                }
                // This runs on every call, including for an already existing window.
                SharedWindow.InitializeWindow();
            }
            else
            {
                ErrorLogger.Show(
                    ResourceText.Get(ResourceStringReader.ReadString(11036)),
                    ResourceText.Get(ResourceStringReader.ReadString(30627)),
                    (RequestKind)ResourceBinaryReader.ReadInt32(7144));
            }
        }
        /// <summary>
        /// Unlike ShowSharedWindow, this window is modal and is never reused between calls.
        /// </summary>
        private void ShowFreezerWindow()
        {
            if ((EvaluateGate(ResourceBinaryReader.ReadInt32(7212) != 0, ResourceBinaryReader.ReadInt32(7216) != 0, PlumeHolder.Source) ? 1 : 0) == ResourceBinaryReader.ReadInt32(7220)) { }
            else if (this.IsReady())
            {
                if (freezer2 == null)
                {
                    freezer2 = new wndFreezer();
                    if ((contentLoaded ? 1 : 0) == ResourceBinaryReader.ReadInt32(7224))
                        freezer2.Topmost = ResourceBinaryReader.ReadInt32(7228) != 0;
                }
                freezer2.Reload();
                // ShowDialog blocks until the window closes.
                freezer2.ShowDialog();
                // Clearing the field makes the next call construct and reload a fresh window.
                freezer2 = null;
            }
            else
            {
                ErrorLogger.Show(
                    ResourceText.Get(ResourceStringReader.ReadString(11036)),
                    ResourceText.Get(ResourceStringReader.ReadString(30627)),
                    (RequestKind)ResourceBinaryReader.ReadInt32(7232));
            }
        }
        private void ShowSecondaryWindow()
        {
            if ((EvaluateGate(ResourceBinaryReader.ReadInt32(7148) != 0, ResourceBinaryReader.ReadInt32(7152) != 0, PlumeHolder.Source) ? 1 : 0) == ResourceBinaryReader.ReadInt32(7156)) { }
            else if (this.IsReady())
            {
                if (screenManager == null)
                {
                    screenManager = new PlayerFilterWindow2();
                    // Closed is hooked only at creation, so repeated calls add no duplicate
                    // handler.
                    screenManager.Closed += ScreenManager_Closed;
                    if ((contentLoaded ? 1 : 0) == ResourceBinaryReader.ReadInt32(7160))
                        screenManager.Topmost = ResourceBinaryReader.ReadInt32(7164) != 0;
                }
                // The cached window is reinitialized on each call rather than rebuilt.
                screenManager.InitializeLayout();
            }
            else
            {
                ErrorLogger.Show(
                    ResourceText.Get(ResourceStringReader.ReadString(11036)),
                    ResourceText.Get(ResourceStringReader.ReadString(30627)),
                    (RequestKind)ResourceBinaryReader.ReadInt32(7168));
            }
        }
        private void ShowDialogWindow()
        {
            if ((EvaluateGate(ResourceBinaryReader.ReadInt32(7172) != 0, ResourceBinaryReader.ReadInt32(7176) != 0, PlumeHolder.Source) ? 1 : 0) == ResourceBinaryReader.ReadInt32(7180)) { }
            else if (this.IsReady())
            {

                if (dialog == null)
                {
                    dialog = new ActionsEditorWindow();
                    if ((contentLoaded ? 1 : 0) == ResourceBinaryReader.ReadInt32(7184))
                        dialog.Topmost = ResourceBinaryReader.ReadInt32(7188) != 0;
                }
                dialog.ResetEditor();
                // ShowDialog returns a nullable bool, and GetValueOrDefault treats null the same
                // as false.
                System.Nullable<bool> enabled = dialog.ShowDialog();
                // OnActionsEdited runs only when the dialog reports true.
                if (enabled.GetValueOrDefault())
                    OnActionsEdited();
                // The field is cleared so the next call creates a fresh editor.
                dialog = null;
            }
            else
            {
                ErrorLogger.Show(
                    ResourceText.Get(ResourceStringReader.ReadString(11036)),
                    ResourceText.Get(ResourceStringReader.ReadString(30627)),
                    (RequestKind)ResourceBinaryReader.ReadInt32(7192));
            }
        }
        private void ShowMainView()
        {
            if ((EvaluateGate(ResourceBinaryReader.ReadInt32(7196) != 0, ResourceBinaryReader.ReadInt32(7200) != 0, PlumeHolder.Source) ? 1 : 0) == ResourceBinaryReader.ReadInt32(7204)) { }
            else if (this.IsReady())
            {
                // No tab is added here, so SelectLastTab is not called.
                EnsureActiveTab();
            }
            else
            {
                ErrorLogger.Show(
                    ResourceText.Get(ResourceStringReader.ReadString(11036)),
                    ResourceText.Get(ResourceStringReader.ReadString(30627)),
                    (RequestKind)ResourceBinaryReader.ReadInt32(7208));
            }
        }

        private void MenuShortlists_LoadShortlist_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The clicked item's Tag must hold a Shortlist; a different source or tag type
                // throws InvalidCastException, which the catch logs with a stored message.
                AddSearchTab(
                    (Shortlist)((MenuItem)e.Source).Tag);
            }
            catch (Exception ex)
            {
                ErrorCategories.Default.Error(ResourceStringReader.ReadString(31157), ex);
            }
        }
    }
}
