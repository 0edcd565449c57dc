/*
 * Builds the settings area of the main window as nested tab controls and appends it to MainTabs as
 * one icon tab. BuildPositionTabs fills an outer TabControl with editor pages. One of its tabs
 * holds an inner TabControl of twelve PlayerAttributesPage instances, each set to its own
 * position. Another holds an inner TabControl with two more pages. Header text, tag numbers, dock
 * values and positions all come from ResourceStringReader and ResourceBinaryReader at fixed
 * offsets. The method needs tabStyle and MainTabs to be set before it runs.
 */
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    internal sealed partial class MainWindow : Window, IFavoriteItemUpdated, IPageHost
    {
        /// <summary>
        /// Creates every page and tab on each call, so calling it twice adds a second, independent
        /// settings tab to MainTabs. Tabs show in the order they are added, so moving an Items.Add
        /// call reorders the UI.
        /// </summary>
        private void BuildPositionTabs()
        {
            // Outer container for the settings pages. It is filled completely before being placed
            // in the icon tab at the end.
            TabControl optionsTabs = new TabControl();
            optionsTabs.Style = tabStyle;
            // The reader's integer is cast straight to Dock, and the cast does not check that it
            // is a defined Dock value.
            DockPanel.SetDock(optionsTabs, (Dock)ResourceBinaryReader.ReadInt32(4060));

            // Each page gets its own TabItem. The tabItem variable is reassigned for every tab,
            // and after Items.Add the control keeps a reference to the earlier item, so reusing
            // the variable leaves tabs already added untouched.
            SettingsWindow settingsWindow = new SettingsWindow();
            TabItem tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12102));
            tabItem.Content = settingsWindow;
            // Tag stores the integer read at this offset; each tab reads a different offset,
            // stepping by four.
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4064);
            optionsTabs.Items.Add(tabItem);

            ItemSelectorView itemSelector = new ItemSelectorView();
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12189));
            tabItem.Content = itemSelector;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4068);
            optionsTabs.Items.Add(tabItem);

            SquadEditor squadEditor = new SquadEditor();
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12286));
            tabItem.Content = squadEditor;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4072);
            optionsTabs.Items.Add(tabItem);

            // Inner control for the per-position pages. It is built in full and only then wrapped
            // in a TabItem and added as the fourth outer tab, after the squad editor.
            TabControl positionTabs = new TabControl();
            positionTabs.Style = tabStyle;
            DockPanel.SetDock(positionTabs, (Dock)ResourceBinaryReader.ReadInt32(4076));

            // A new PlayerAttributesPage is created for every position. A WPF element can have
            // only one parent, so one page instance shared as Content of several tabs would throw
            // when it is attached a second time.
            PlayerAttributesPage attributesPage = new PlayerAttributesPage();
            // The position comes from the reader as an integer and is cast to
            // EnumPlayerGeneralPositions. Each of the twelve pages reads a different offset, so
            // each tab is bound to its own position value.
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4080);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12353));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4084);
            positionTabs.Items.Add(tabItem);

            // Same steps as the first page, with the next header string, position offset and tag
            // offset. The pattern repeats for all twelve positions.
            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4088);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12474));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4092);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4096);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12589));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4100);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4104);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12710));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4108);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4112);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12827));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4116);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4120);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(12944));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4124);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4128);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(13084));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4132);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4136);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(13205));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4140);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4144);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(13335));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4148);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4152);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(13473));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4156);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4160);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(13586));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4164);
            positionTabs.Items.Add(tabItem);

            attributesPage = new PlayerAttributesPage();
            attributesPage.PlayerPosition = (EnumPlayerGeneralPositions)ResourceBinaryReader.ReadInt32(4168);
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(13709));
            tabItem.Content = attributesPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4172);
            positionTabs.Items.Add(tabItem);

            // Wraps positionTabs so that the whole set of position pages sits behind one outer
            // tab.
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(13836));
            tabItem.Content = positionTabs;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4176);
            optionsTabs.Items.Add(tabItem);

            // Second inner container, built the same way. It holds the settings panel and the
            // position editor and becomes the fifth outer tab.
            TabControl advancedTabs = new TabControl();
            advancedTabs.Style = tabStyle;
            DockPanel.SetDock(advancedTabs, (Dock)ResourceBinaryReader.ReadInt32(4180));

            SettingsPanel settingsPanel = new SettingsPanel();
            tabItem = new TabItem();
            // From here the headers use the two-argument Localize overload. It is given two
            // strings read from the reader rather than one.
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(13937), ResourceStringReader.ReadString(14038));
            tabItem.Content = settingsPanel;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4184);
            advancedTabs.Items.Add(tabItem);

            PositionEditorPage positionEditor = new PositionEditorPage();
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(14065), ResourceStringReader.ReadString(14160));
            tabItem.Content = positionEditor;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4188);
            advancedTabs.Items.Add(tabItem);

            // Attaches advancedTabs only after both of its pages are added, so it is complete when
            // it enters the outer control.
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(14181), ResourceStringReader.ReadString(14254));
            tabItem.Content = advancedTabs;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4192);
            optionsTabs.Items.Add(tabItem);

            // The remaining outer tabs hold single pages, with no further nesting: ignore list,
            // hot keys and save-game backup, in that order.
            IgnoreListPage ignoreListPage = new IgnoreListPage();
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(14295), ResourceStringReader.ReadString(14364));
            tabItem.Content = ignoreListPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4196);
            optionsTabs.Items.Add(tabItem);

            HotKeyEditor hotKeyEditor = new HotKeyEditor();
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(14395), ResourceStringReader.ReadString(14446));
            tabItem.Content = hotKeyEditor;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4200);
            optionsTabs.Items.Add(tabItem);

            SaveGameBackupPage backupPage = new SaveGameBackupPage();
            tabItem = new TabItem();
            tabItem.Header = ResourceText.Localize(ResourceStringReader.ReadString(14461), ResourceStringReader.ReadString(14540));
            tabItem.Content = backupPage;
            tabItem.Tag = ResourceBinaryReader.ReadInt32(4204);
            optionsTabs.Items.Add(tabItem);

            // IconTabItem carries the settings icon, and its Content is the whole optionsTabs tree
            // built above.
            IconTabItem settingsTab = new IconTabItem();
            settingsTab.Header = ResourceText.Localize(ResourceStringReader.ReadString(14555));
            settingsTab.Content = optionsTabs;
            settingsTab.Icon = IconTabItem.IconSettings;
            // Nothing built here appears until this Add, because optionsTabs is attached to the
            // window only through settingsTab.
            MainTabs.Items.Add(settingsTab);
        }
    }
}
