using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Norvatec.Framework.GameObjects;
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
            List<ItemPosition> positions = LayoutPositions(objectType);
            positions.Clear();
            positions.AddRange(LayoutFile.Read(LayoutFile.FileName(objectType)));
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
            SaveLayoutFile(LayoutFile.FileName(objectType), positions);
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
        /// The game data is loaded (on the loader's thread): the object the game shows now becomes
        /// the current one, and on the window's thread the status goes away and the grids show its
        /// values.
        /// </summary>
        private void OnDataLoaded()
        {
            BaseObject shown = dataStore.GetCurrentScreenObject() as BaseObject;
            if (shown != null)
                currentObject = shown;
            Dispatcher.BeginInvoke(new System.Windows.Threading.DispatcherOperationCallback(RestoreStatusVisibility), ObjectHolder01.Value);
            Dispatcher.BeginInvoke(new VoidHandler(ShowValues));
        }

        /// <summary>
        /// Each item of the grid of the current object's kind shows the object's value of its
        /// attribute: a player's in the player grid, a staff member's in the coach grid, a club's
        /// in the club grid.
        /// </summary>
        private void ShowValues()
        {
            BaseObject shown = currentObject;
            Grid grid = shown is Player ? playerGrid : shown is Staff ? coachGrid : shown is Club ? clubGrid : null;
            if (grid == null)
                return;
            foreach (userAttributeItem item in grid.Children.OfType<userAttributeItem>())
                item.ShowValue(shown);
        }

        /// <summary>A pick on an item of any grid shows the values again.</summary>
        private void ShowValuesOnEachPick()
        {
            foreach (Grid grid in new[] { playerGrid, clubGrid, coachGrid })
                grid.AddHandler(Selector.SelectionChangedEvent, new SelectionChangedEventHandler(attributeItem_SelectionChanged));
        }

        /// <summary>
        /// An attribute was picked on an item of a grid: the items show the current object's values.
        /// </summary>
        private void attributeItem_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowValues();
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
