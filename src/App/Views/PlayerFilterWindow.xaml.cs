/*
 * Saves, loads and resets the player filter settings of an overlay window, and builds the save
 * button's context menu that triggers these actions. SaveFilters walks each group box in
 * ClauseApplyGridFour and has SaveFilterGroup write its content into a rows element, which is
 * nested under a criteria element under the root before the file is written. LoadFilters and
 * LoadDefaultFilters read XML from a file or an application resource and pass each root child to
 * ApplyFilterNode. Both then call Role.RefreshSeats. The clear item reloads the defaults and then
 * resets the position selection and six individual filters.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for PlayerFilterWindow.xaml
    /// </summary>
    internal sealed partial class PlayerFilterWindow : OverlayWindow
    {
        #region Methods
        private void SaveFilters(string fileLocation)
        {
            // The whole tree is built in memory, and nothing reaches disk until Save at the end.
            XmlDocument criteriaFile = new XmlDocument();
            criteriaFile.AppendChild(criteriaFile.CreateElement("", ResourceStringReader.ReadString(36682), ""));
            XmlElement rootNode = criteriaFile.DocumentElement;
            XmlElement criteriaNode = criteriaFile.CreateElement(ResourceStringReader.ReadString(36748));
            XmlElement rowsNode = criteriaFile.CreateElement(ResourceStringReader.ReadString(36707));

            foreach (GroupBox groupBox in ClauseApplyGridFour.Children)
            {
                // Both criteriaFile and rowsNode are passed by ref, so the lines below use
                // whatever values SaveFilterGroup leaves in them. The loop casts every grid child
                // to GroupBox and its Content to DependencyObject, so any other kind of child
                // throws InvalidCastException.
                SaveFilterGroup(ResourceBinaryReader.ReadInt32(10400), (DependencyObject)groupBox.Content, ref criteriaFile, ref rowsNode);
            }

            criteriaNode.AppendChild(rowsNode);
            rootNode.AppendChild(criteriaNode);
            // XmlDocument.Save overwrites an existing file at fileLocation.
            criteriaFile.Save(fileLocation);
        }

        private void LoadFilters(string fileLocation)
        {
            XmlDocument criteriaFile = new XmlDocument();
            // With a null resolver, the parser does not fetch external resources such as DTDs or
            // entities that the file refers to.
            criteriaFile.XmlResolver = null;
            // A missing file or malformed XML throws here, before any node has been applied.
            criteriaFile.Load(fileLocation);

            XmlElement rootNode = criteriaFile.DocumentElement;

            // Only the root's direct children are visited, and ApplyFilterNode handles anything
            // nested below them.
            foreach (XmlNode node in rootNode.ChildNodes)
            {
                ApplyFilterNode(node);
            }

            // Seats are refreshed once, after every node has been applied, rather than once per
            // node.
            Role.RefreshSeats();
        }

        /// <summary>
        /// Builds the save button's menu in this order: clear, separator, load, save, separator, the
        /// scouting report and the summary report exports.
        /// </summary>
        public void InitializeMenu()
        {
            // The menu is rebuilt from scratch on each call, so calling this again replaces the
            // items instead of adding duplicates.
            SaveButton.ContextMenu = null;
            SaveButton.ContextMenu = new ContextMenu();
            SaveButton.ContextMenu.Style = (Style)FindResource(ResourceStringReader.ReadString(28306));

            MenuItem menuItem = new MenuItem();
            menuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuBtnFilterClear_Click));
            menuItem.Header = ResourceText.GetString(ResourceStringReader.ReadString(36890));
            SaveButton.ContextMenu.Items.Add(menuItem);
            SaveButton.ContextMenu.Items.Add(new Separator());

            menuItem = new MenuItem();
            menuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuBtnFilterLoad_Click));
            menuItem.Header = ResourceText.GetString(ResourceStringReader.ReadString(36975));
            SaveButton.ContextMenu.Items.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuBtnFilterSave_Click));
            menuItem.Header = ResourceText.GetString(ResourceStringReader.ReadString(37058));
            SaveButton.ContextMenu.Items.Add(menuItem);
            SaveButton.ContextMenu.Items.Add(new Separator());

            menuItem = new MenuItem();
            menuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuBtnScoutingReport_Click));
            // Unlike the items above, the two report headers pass literal text to
            // ResourceText.GetString rather than a key read through ResourceStringReader.
            menuItem.Header = ResourceText.GetString("Export scouting report");
            SaveButton.ContextMenu.Items.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(MenuBtnSummaryReport_Click));
            menuItem.Header = ResourceText.GetString("Export summary report");
            SaveButton.ContextMenu.Items.Add(menuItem);
        }

        private void LoadDefaultFilters()
        {
            XmlDocument criteriaFile = new XmlDocument();
            Uri resourceUri = new Uri(ResourceStringReader.ReadString(37141), (UriKind)ResourceBinaryReader.ReadInt32(10564));
            Stream resourceStream = Application.GetResourceStream(resourceUri).Stream;
            criteriaFile.Load(resourceStream);

            XmlElement rootNode = criteriaFile.DocumentElement;

            foreach (XmlNode node in rootNode.ChildNodes)
            {
                ApplyFilterNode(node);
            }

            // The stream is closed only after every node has been applied, and before the seats
            // are refreshed.
            resourceStream.Close();
            Role.RefreshSeats();
        }

        private void MenuBtnFilterClear_Click(object sender, RoutedEventArgs e)
        {
            // The defaults are loaded first, so the resets that follow override whatever the
            // default file set for these controls.
            LoadDefaultFilters();
            RosterPositionSelect.SelectedIndex = ResourceBinaryReader.ReadInt32(10568);
            ResetClubFilter();
            ResetOwnerFilter();
            ResetNumberFilter();
            ResetStatusFilter();
            ResetDateFilter();
            ResetNameFilter();
        }

        internal void InitializeWindow()
        {
            // The window is shown before ApplyOptionStates runs, so the option states are applied
            // to a window that is already visible.
            this.Show();
            ApplyOptionStates();
        }

        private void ResetOwnerFilter()
        {
            // Each reset clears its text box and returns its paired value to LoadContext.None.
            // ResetClubFilter sets currentClub to null instead.
            ownerTextBox.Text = "";
            clubNotesBinding = LoadContext.None;
        }

        private void ResetNumberFilter()
        {
            ClauseScopeBox.Text = "";
            clubStatusBinding = LoadContext.None;
        }

        private void ResetNameFilter()
        {
            LowerRank = LoadContext.None;
            SearchBox.Text = string.Empty;
        }

        private void ResetDateFilter()
        {
            ageFilter = LoadContext.None;
            dateTextBox.Text = string.Empty;
        }

        private void ResetStatusFilter()
        {
            UpperRank = LoadContext.None;
            ClauseApplyBoxThree.Text = string.Empty;
        }

        private void ResetClubFilter()
        {
            currentClub = null;
            RosterSearchBox.Text = string.Empty;
        }
        #endregion Methods
    }
}
