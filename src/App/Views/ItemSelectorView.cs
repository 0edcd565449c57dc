using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The player-list column chooser of the options: the tree offers the player's readable values
    /// (the column names PlayerListControl binds), the list holds the stored column order
    /// (Config.PlayerColumns). Tags are interned names, so IsSelected's reference match holds.
    /// </summary>
    internal sealed partial class ItemSelectorView
    {
        /// <summary>Fills the tree with every column a player list can show, by name.</summary>
        private void ApplyLayout()
        {
            AvailableTree.Items.Clear();
            IEnumerable<PropertyInfo> properties = typeof(Player)
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0
                            && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum
                                || p.PropertyType == typeof(string) || p.PropertyType == typeof(DateTime)))
                .OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase);
            foreach (PropertyInfo property in properties)
            {
                string name = string.Intern(property.Name);
                AvailableTree.Items.Add(new TreeViewItem { Header = ResourceText.Translate(name, name), Tag = name });
            }
        }

        /// <summary>Lists the stored columns in their order and hides them in the tree.</summary>
        private void LoadSelectedItems()
        {
            SelectedList.Items.Clear();
            List<string> columns = Assets.SeasonStart.PlayerColumns;
            if (columns == null)
                return;
            foreach (string column in columns)
            {
                string name = string.Intern(column);
                if (IsSelected(name))
                    continue;
                SelectedList.Items.Add(new ListBoxItem { Content = ResourceText.Translate(name, name), Tag = name });
                TreeViewItem node = FindNode(name);
                if (node != null)
                    node.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>The chosen columns, in the list's order, become the player lists' columns.</summary>
        public override string Save()
        {
            Assets.SeasonStart.PlayerColumns = SelectedList.Items.OfType<ListBoxItem>()
                .Select(item => item.Tag as string).Where(name => name != null).ToList();
            Assets.SeasonStart.Save();
            return "";
        }

        /// <summary>
        /// Takes the selected entry off the list and offers it again in the tree (the reverse of AddItem).
        /// </summary>
        private void RemoveItem()
        {
            ListBoxItem item = SelectedList.SelectedItem as ListBoxItem;
            if (item == null)
                return;
            int index = SelectedList.SelectedIndex;
            SelectedList.Items.Remove(item);
            TreeViewItem node = FindNode(item.Tag);
            if (node != null)
                node.Visibility = Visibility.Visible;
            if (SelectedList.Items.Count > 0)
                SelectedList.SelectedIndex = Math.Min(index, SelectedList.Items.Count - 1);
        }

        private TreeViewItem FindNode(object tag)
        {
            return AvailableTree.Items.OfType<TreeViewItem>().FirstOrDefault(node => Equals(node.Tag, tag));
        }
    }
}
