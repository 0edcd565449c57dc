using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    /// <summary>
    /// The ignore lists: the available applications (those running now) as a tree, the ignored ones
    /// as a list, for the normal and the staff mode.
    /// </summary>
    internal sealed partial class IgnoreListPage
    {
        /// <summary>Errors of the page go to the general log.</summary>
        private static class log
        {
            internal static void error(Exception exception)
            {
                ErrorLogger.Log(ErrorCategories.General, exception);
            }
        }

        private void saveCache()
        {
            FillAvailable(AvailableTree);
        }

        private void saveCacheStaff()
        {
            FillAvailable(StaffAvailableTree);
        }

        /// <summary>
        /// One tree item per running application, by name, in name order; the tag is the name.
        /// </summary>
        private static void FillAvailable(TreeView tree)
        {
            tree.Items.Clear();
            IEnumerable<string> names = Process.GetProcesses()
                .Select(p => { try { return p.ProcessName; } catch (InvalidOperationException) { return null; } })
                .Where(n => !string.IsNullOrEmpty(n))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(n => n, StringComparer.OrdinalIgnoreCase);
            foreach (string name in names)
                tree.Items.Add(new TreeViewItem { Header = name, Name = ElementName(name), Tag = name });
        }

        /// <summary>
        /// The application name as an element name (letters, digits and underscores only).
        /// </summary>
        private static string ElementName(string name)
        {
            StringBuilder text = new StringBuilder("_");
            foreach (char c in name)
                text.Append(char.IsLetterOrDigit(c) ? c : '_');
            return text.ToString();
        }

        /// <summary>
        /// Lists the saved applications as ignored and hides them in the tree.
        /// </summary>
        private void applySelected(List<string> apps, ListBox selectedList, TreeView tree)
        {
            selectedList.Items.Clear();
            if (apps == null)
                return;
            foreach (string app in apps)
            {
                TreeViewItem inTree = ReflectionHelpers.Leaves(tree).FirstOrDefault(item => string.Equals(item.Tag as string, app, StringComparison.OrdinalIgnoreCase));
                if (inTree != null)
                    inTree.Visibility = Visibility.Collapsed;
                selectedList.Items.Add(new ListBoxItem { Content = inTree != null ? inTree.Name : app, Tag = app });
            }
        }

        /// <summary>
        /// The applications the list holds, in its order.
        /// </summary>
        private List<string> getFromListbox(ListBox list)
        {
            return list.Items.OfType<ListBoxItem>().Select(item => item.Tag as string).Where(app => app != null).ToList();
        }

        /// <summary>
        /// Puts the selected ignored applications back into the tree.
        /// </summary>
        private void removeFromTree(TreeView tree, ListBox selectedList)
        {
            foreach (ListBoxItem item in selectedList.SelectedItems.OfType<ListBoxItem>().ToList())
                moveBackToTree(tree, selectedList, item);
        }

        /// <summary>
        /// Takes the application off the ignore list and shows it in the tree again.
        /// </summary>
        private void moveBackToTree(TreeView tree, ListBox selectedList, ListBoxItem item)
        {
            ReflectionHelpers.ReturnToTree(selectedList, tree, item);
        }
    }
}
