using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    sealed partial class PlayerListWindow4
    {
        /// <summary>
        /// The columns every person list starts with, ahead of the ones BuildColumns adds: the id
        /// (what MenuCopyID copies) and the name.
        /// </summary>
        private void AddStandardColumns()
        {
            GridViewColumn column = new GridViewColumn();
            column.Header = ResourceText.Translate("ID");
            column.DisplayMemberBinding = new Binding("Id");
            playerGrid.Columns.Add(column);

            column = new GridViewColumn();
            column.Header = ResourceText.Translate("Name");
            column.DisplayMemberBinding = new Binding("Name");
            playerGrid.Columns.Add(column);
        }

        /// <summary>A double click on a row opens that person, as the main window's search does.</summary>
        private void list1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Person person = playerList.SelectedItem as Person;
            if (person != null && MainWindow != null)
                MainWindow.ShowStatus(person.Context, true, "");
        }
    }
}
