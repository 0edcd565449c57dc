using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{
    /// <summary>
    /// The mini window's layouts (the attribute items placed on the player, club and coach grids,
    /// kept in one file per kind), its language, and the handlers the markup names.
    /// </summary>
    internal sealed partial class MainWindow5
    {
        private void InitializeLanguage()
        {
            LoadLanguageFile();
            LocalizeButtons();
        }

        /// <summary>The file SaveLayoutFile writes the layout of a kind to.</summary>
        private static string LayoutFilePath(string fileName)
        {
            string path = Path.Combine(InstanceHolder672.Invoke(SingletonHolder1352.Invoke()), ResourceStringReader.ReadString(42178));
            return StaticHolder0802.FormatString(path, ResourceStringReader.ReadString(42199), fileName);
        }

        private static string LayoutFileName(AttributeObjectType objectType)
        {
            switch (objectType)
            {
                case AttributeObjectType.Player:
                    return Players_FILENAME;
                case AttributeObjectType.Club:
                    return Clubs_FILENAME;
                default:
                    return Staff_FILENAME;
            }
        }

        private Grid LayoutGrid(AttributeObjectType objectType)
        {
            switch (objectType)
            {
                case AttributeObjectType.Player:
                    return playerGrid;
                case AttributeObjectType.Club:
                    return clubGrid;
                default:
                    return coachGrid;
            }
        }

        private List<ItemPosition> LayoutPositions(AttributeObjectType objectType)
        {
            switch (objectType)
            {
                case AttributeObjectType.Player:
                    return playerPositions;
                case AttributeObjectType.Club:
                    return clubPositions;
                default:
                    return coachPositions;
            }
        }

        /// <summary>
        /// Reads the saved layout of the kind, if there is one, and places its items.
        /// </summary>
        private void LoadLayout(AttributeObjectType objectType)
        {
            string file = LayoutFilePath(LayoutFileName(objectType));
            List<ItemPosition> positions = LayoutPositions(objectType);
            positions.Clear();
            if (File.Exists(file))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<ItemPosition>));
                using (TextReader reader = new StreamReader(file))
                {
                    List<ItemPosition> saved = serializer.Deserialize(reader) as List<ItemPosition>;
                    if (saved != null)
                        positions.AddRange(saved);
                }
            }
            PlaceItems(objectType);
        }

        /// <summary>
        /// Writes where each attribute item of the kind's grid sits.
        /// </summary>
        private void SaveLayout(AttributeObjectType objectType)
        {
            List<ItemPosition> positions = LayoutPositions(objectType);
            positions.Clear();
            foreach (userAttributeItem item in LayoutGrid(objectType).Children.OfType<userAttributeItem>())
            {
                positions.Add(new ItemPosition
                {
                    Row = Grid.GetRow(item),
                    Column = Grid.GetColumn(item),
                    AttributeInfo = item.Item
                });
            }
            SaveLayoutFile(LayoutFileName(objectType), positions);
        }

        /// <summary>
        /// Takes the items of the removed row (or column) off the grid and saves the layout.
        /// </summary>
        private void RemoveItemLine(bool isRow, Grid childGrid, int index)
        {
            List<userAttributeItem> line = childGrid.Children.OfType<userAttributeItem>()
                .Where(item => (isRow ? Grid.GetRow(item) : Grid.GetColumn(item)) == index)
                .ToList();
            foreach (userAttributeItem item in line)
                childGrid.Children.Remove(item);
            SaveLayout(currentType);
        }

        /// <summary>
        /// The game data is loaded (on the loader's thread): the status goes away on the window's
        /// thread.
        /// </summary>
        private void OnDataLoaded()
        {
            Dispatcher.BeginInvoke(new System.Windows.Threading.DispatcherOperationCallback(RestoreStatusVisibility), ObjectHolder01.Value);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Switches the layout editing on and off: the grid tools show only while editing.
        /// </summary>
        private void btnEditMode_Click(object sender, RoutedEventArgs e)
        {
            isEditMode = !isEditMode;
            Visibility tools = isEditMode ? Visibility.Visible : Visibility.Collapsed;
            newHorizontalButton.Visibility = tools;
            removeHorizontalButton.Visibility = tools;
            newVerticalButton.Visibility = tools;
            removeVerticalButton.Visibility = tools;
            saveButton.Visibility = tools;
            if (!isEditMode)
                SaveLayout(currentType);
        }

        /// <summary>
        /// Shows the grid of the picked kind.
        /// </summary>
        private void comboTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(typeComboBox.SelectedItem is KeyValuePair<AttributeObjectType, string>))
                return;
            currentType = ((KeyValuePair<AttributeObjectType, string>)typeComboBox.SelectedItem).Key;
            switch (currentType)
            {
                case AttributeObjectType.Player:
                    ShowPlayers();
                    break;
                case AttributeObjectType.Coach:
                    ShowCoaches();
                    break;
                default:
                    ResetGridVisibility();
                    clubGrid.Visibility = Visibility.Visible;
                    break;
            }
        }
    }
}
