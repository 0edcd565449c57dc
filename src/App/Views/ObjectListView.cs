using System.Windows;

namespace App.Views
{
    internal sealed partial class ObjectListView
    {
        /// <summary>
        /// Opens the double-clicked object in the main window.
        /// </summary>
        private void listItem_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.Open(this.ItemList.SelectedItem as Norvatec.Framework.GameObjects.BaseObject);
        }
    }
}
