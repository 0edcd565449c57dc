/*
 * Saves and restores the settings of this window's filter panels as XML, and builds the filter
 * button's right-click menu. The save methods create a root element with one screen element, hand
 * each panel's group box content to WriteGroupSettings with an integer tag, and let it append to a
 * section element passed by ref. Loading, from a user file or from the built-in application
 * resource, passes every child of the root to ApplyFilterNode and then calls Commands.RefreshSeats
 * once. The menu's clear item reloads the built-in defaults.
 */
#region - Using -

using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

#endregion

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
    {
        #region - Filter Files -

            /// <summary>
            /// Writes the settings of the search, result, sort and staff panels to a file
            /// </summary>
            private void SaveFilterToFile(string path)
            {
                // Element names come from the resource string table. SaveLoadFilter uses the same
                // root name, so both kinds of file share a root element.
                var doc = new XmlDocument();
                doc.AppendChild(doc.CreateElement("", ResourceStringReader.ReadString(36682), ""));
                var root = doc.DocumentElement;

                // Each child of a panel is cast to GroupBox by the foreach loop, so a child of any
                // other type throws InvalidCastException. The first section gets only the search
                // panel and is appended before a new section is created.
                var screens = doc.CreateElement(ResourceStringReader.ReadString(18730));
                var section = doc.CreateElement(ResourceStringReader.ReadString(36707));

                //search panel
                foreach (GroupBox group in SearchGrid.Children)
                    WriteGroupSettings(ResourceBinaryReader.ReadInt32(12940), (DependencyObject) group.Content, ref doc, ref section);
                screens.AppendChild(section);

                // Reassigning section starts a second element; the first is already attached to
                // screens, so it is kept. The result, sort and staff groups all write into this
                // one section, told apart by the integer tag passed first.
                section = doc.CreateElement(ResourceStringReader.ReadString(14160));

                //result panel
                foreach (GroupBox group in ResultGrid.Children)
                    WriteGroupSettings(ResourceBinaryReader.ReadInt32(12944), (DependencyObject) group.Content, ref doc, ref section);

                //sort panel
                foreach (GroupBox group in SortGrid.Children)
                    WriteGroupSettings(ResourceBinaryReader.ReadInt32(12948), (DependencyObject) group.Content, ref doc, ref section);

                foreach (GroupBox group in SortGrid.Children)
                    WriteGroupSettings(ResourceBinaryReader.ReadInt32(12952), (DependencyObject) group.Content, ref doc, ref section);

                //staff panel
                foreach (GroupBox group in StaffTrainingPanel.Children)
                    WriteGroupSettings(ResourceBinaryReader.ReadInt32(12956), (DependencyObject) group.Content, ref doc, ref section);

                // Nothing is written to disk until Save, so an exception in any WriteGroupSettings
                // call leaves the target file untouched.
                screens.AppendChild(section);
                root.AppendChild(screens);
                // XmlDocument.Save replaces any file already at this path.
                doc.Save(path);
            }

            /// <summary>
            /// Writes the settings of the club panel to a file
            /// </summary>
            private void SaveLoadFilter(string path)
            {
                // The layout matches SaveFilterToFile, but the screen element has a different name
                // and only the club panel is written.
                var doc = new XmlDocument();
                doc.AppendChild(doc.CreateElement("", ResourceStringReader.ReadString(36682), ""));
                var root = doc.DocumentElement;

                var screens = doc.CreateElement(ResourceStringReader.ReadString(36748));
                var section = doc.CreateElement(ResourceStringReader.ReadString(36707));

                foreach (GroupBox group in ClubPanel.Children)
                    WriteGroupSettings(ResourceBinaryReader.ReadInt32(12960), (DependencyObject) group.Content, ref doc, ref section);

                screens.AppendChild(section);
                root.AppendChild(screens);
                doc.Save(path);
            }

            /// <summary>
            /// Reads filter settings from a file
            /// </summary>
            private void LoadFilter(string path)
            {
                var doc = new XmlDocument();
                // A null resolver stops the load from fetching external DTDs or entities
                // referenced by the chosen file.
                doc.XmlResolver = null;
                doc.Load(path);

                // ChildNodes also yields comment nodes, so ApplyFilterNode sees whatever nodes the
                // file holds at this level.
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                    ApplyFilterNode(node);

                // The refresh runs once, after all nodes are applied, not once per node.
                Commands.RefreshSeats();
            }

            /// <summary>
            /// Reads the built-in filter settings
            /// </summary>
            private void LoadDefaultFilter()
            {
                var doc = new XmlDocument();
                // The resource path and the UriKind both come from the resource tables.
                var uri = new Uri(ResourceStringReader.ReadString(40455), (UriKind) ResourceBinaryReader.ReadInt32(12964));
                var stream = Application.GetResourceStream(uri).Stream;
                doc.Load(stream);

                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                    ApplyFilterNode(node);

                // The stream stays open until every node is applied, then closes before the
                // refresh.
                stream.Close();
                Commands.RefreshSeats();
            }

        #endregion

        #region - Filter Button Rule -

            /// <summary>
            /// Builds the right click menu of the filter button
            /// </summary>
            public void ConfigureMenu()
            {
                // A fresh ContextMenu replaces any earlier one, so calling ConfigureMenu again
                // does not duplicate items.
                FilterButton.ContextMenu = new ContextMenu();
                // FindResource throws if no resource with this key is in scope.
                FilterButton.ContextMenu.Style = (Style) FindResource(ResourceStringReader.ReadString(28306));

                var item = new MenuItem();
                // The resulting order is: clear, a separator, load, then save.
                item.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuBtnFilterClear_Click));
                item.Header = ResourceText.GetText(ResourceStringReader.ReadString(36890));
                FilterButton.ContextMenu.Items.Add(item);
                FilterButton.ContextMenu.Items.Add(new Separator());

                item = new MenuItem();
                item.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuBtnFilterLoad_Click));
                item.Header = ResourceText.GetText(ResourceStringReader.ReadString(36975));
                FilterButton.ContextMenu.Items.Add(item);

                item = new MenuItem();
                item.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuBtnFilterSave_Click));
                item.Header = ResourceText.GetText(ResourceStringReader.ReadString(37058));
                FilterButton.ContextMenu.Items.Add(item);
            }

            /// <summary>
            /// Filter Right Click Menu: Clear Filters Button
            /// </summary>
            private void MenuBtnFilterClear_Click(object sender, RoutedEventArgs e)
            {
                // Clearing re-applies the embedded defaults, which also refreshes seats.
                LoadDefaultFilter();
            }

        #endregion

        /// <summary>
        /// InitializeComponent must run first so the named elements exist before the flags are
        /// applied and the window is shown.
        /// </summary>
        internal void InitializeLayout()
        {
            InitializeComponent();
            ApplyFilterFlags();
            ShowWindow();
        }
    }
}
