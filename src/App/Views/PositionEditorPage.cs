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
    /// The attribute tree of the position filters, the stored filters of a position, and the
    /// position choice.
    /// </summary>
    partial class PositionEditorPage
    {
        /// <summary>
        /// Adds a group for the attribute group type, with one item per readable attribute; an
        /// item's tag is the attribute's name.
        /// </summary>
        private void Load(Type attributesType, TreeView tree)
        {
            TreeViewItem group = new TreeViewItem { Header = StringLocalizer.GetString(attributesType.Name), Tag = null };
            if (itemColor != null)
                group.Background = itemColor;
            foreach (PropertyInfo property in attributesType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead))
                group.Items.Add(new TreeViewItem { Header = StringLocalizer.GetString(property.Name), Tag = property.Name });
            tree.Items.Add(group);
        }

        /// <summary>
        /// The attribute names the list holds, in its order.
        /// </summary>
        private List<string> GetIds(ListBox list)
        {
            return list.Items.OfType<ListBoxItem>().Select(item => item.Tag as string).Where(id => id != null).ToList();
        }

        /// <summary>
        /// Puts the stored filters of the position into the two lists and hides them in the tree.
        /// </summary>
        private void LoadFilters()
        {
            ResetItems(AvailableTree.Items);
            FillList(SelectedList, RelationFilterStore.RelationFilterDb.ContainsKey(position) ? RelationFilterStore.RelationFilterDb[position] : null);
            FillList(AdList, RelationFilterStore.RelationFilterDb1.ContainsKey(position) ? RelationFilterStore.RelationFilterDb1[position] : null);
        }

        private void FillList(ListBox list, IEnumerable<string> ids)
        {
            list.Items.Clear();
            if (ids == null)
                return;
            foreach (string id in ids)
            {
                TreeViewItem leaf = ReflectionHelpers.Leaves(AvailableTree).FirstOrDefault(l => string.Equals(l.Tag as string, id, StringComparison.Ordinal));
                if (leaf != null)
                    leaf.Visibility = Visibility.Collapsed;
                list.Items.Add(new ListBoxItem { Content = leaf != null ? leaf.Header : id, Tag = id });
            }
        }

        /// <summary>
        /// Takes the selected entries off the list and shows them in the tree again.
        /// </summary>
        private void RemoveItem(ListBox list, TreeView tree)
        {
            foreach (ListBoxItem item in list.SelectedItems.OfType<ListBoxItem>().ToList())
                ReflectionHelpers.ReturnToTree(list, tree, item);
        }

        /// <summary>
        /// Shows the filters of the picked position.
        /// </summary>
        private void cmbPositions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(PositionsCombo.SelectedValue is EnumPlayerGeneralPositions))
                return;
            position = (EnumPlayerGeneralPositions)PositionsCombo.SelectedValue;
            LoadFilters();
        }
    }
}
