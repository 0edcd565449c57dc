using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerListControl
    {
        /// <summary>Opens the double-clicked player in the main window, as ObjectListView does.</summary>
        private void listItem_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.Open(PlayerList.SelectedItem as BaseObject);
        }

        /// <summary>
        /// Adds one column per stored column name (Config.PlayerColumns), in order: the header is the
        /// name's text, the cell the player's value of that name.
        /// </summary>
        private void ApplyColumns()
        {
            List<string> columns = Assets.SeasonStart.PlayerColumns;
            if (columns == null)
                return;
            foreach (string name in columns)
            {
                GridViewColumn column = new GridViewColumn();
                column.Header = ResourceText.Translate(name, name);
                column.DisplayMemberBinding = new Binding(name);
                PlayerColumns.Columns.Add(column);
            }
        }
    }
}
