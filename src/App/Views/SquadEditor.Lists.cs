using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>
    /// The favourite players, staff and clubs: each tree holds the game's objects of a kind, each
    /// list the favourites of that kind in their order; Save writes the lists to the favourites.
    /// </summary>
    internal sealed partial class SquadEditor
    {
        private ListBox ListFor(TreeView tree)
        {
            if (tree == AvailableStaffTree)
                return SelectedStaffList;
            if (tree == AvailableClubTree)
                return SelectedClubList;
            return SelectedTeamList;
        }

        /// <summary>
        /// Fills the tree with the loaded objects of the type (grouped under their initial when
        /// <paramref name="byInitial"/>) and the matching list with the type's favourites; a
        /// favourite is hidden in the tree.
        /// </summary>
        private void FillTree(Type type, TreeView tree, bool byInitial)
        {
            tree.Items.Clear();
            ListBox list = ListFor(tree);
            list.Items.Clear();
            GameContext game = GameContext.Instance;
            if (game == null)
                return;
            IEnumerable<BaseObject> objects;
            if (type == typeof(Club))
                objects = game.Clubs.Cast<BaseObject>();
            else if (typeof(Staff).IsAssignableFrom(type))
                objects = game.Staff.Cast<BaseObject>();
            else
                objects = game.Players.Cast<BaseObject>();
            HashSet<int> favourites = new HashSet<int>(FavoritesManager.Instance.SaveGame.Favorites
                .Where(f => string.Equals(f.Type, type.Name, StringComparison.OrdinalIgnoreCase))
                .Select(f => f.Id));
            Dictionary<string, TreeViewItem> groups = new Dictionary<string, TreeViewItem>();
            foreach (BaseObject item in objects.OrderBy(o => Convert.ToString(o), StringComparer.CurrentCultureIgnoreCase))
            {
                string name = Convert.ToString(item);
                TreeViewItem leaf = new TreeViewItem { Header = name, Tag = item.Id };
                if (favourites.Contains(item.Id))
                    leaf.Visibility = Visibility.Collapsed;
                if (!byInitial || string.IsNullOrEmpty(name))
                {
                    tree.Items.Add(leaf);
                    continue;
                }
                string initial = name.Substring(0, 1).ToUpperInvariant();
                TreeViewItem group;
                if (!groups.TryGetValue(initial, out group))
                {
                    group = new TreeViewItem { Header = initial };
                    groups.Add(initial, group);
                    tree.Items.Add(group);
                }
                group.Items.Add(leaf);
            }
            foreach (FavoriteItem favourite in FavoritesManager.Instance.SaveGame.Favorites
                .Where(f => string.Equals(f.Type, type.Name, StringComparison.OrdinalIgnoreCase)))
                list.Items.Add(new ListBoxItem { Content = favourite.Name, Tag = favourite.Id });
            list.Tag = type.Name;
        }

        /// <summary>
        /// Takes the selected entries off the list and shows them in the tree again.
        /// </summary>
        private void RemoveSelected(ListBox listBox, TreeView tree)
        {
            foreach (ListBoxItem item in listBox.SelectedItems.OfType<ListBoxItem>().ToList())
                ReflectionHelpers.ReturnToTree(listBox, tree, item);
            UpdateLabels();
        }

        /// <summary>
        /// Makes the favourites of the list's kind the list's entries, in its order.
        /// </summary>
        private static void SaveList(ListBox list)
        {
            string type = list.Tag as string;
            if (type == null)
                return;
            FavoritesManager favourites = FavoritesManager.Instance;
            foreach (FavoriteItem old in favourites.SaveGame.Favorites.Where(f => string.Equals(f.Type, type, StringComparison.OrdinalIgnoreCase)).ToList())
                favourites.RemoveFavorite(old.Id, type);
            foreach (ListBoxItem item in list.Items.OfType<ListBoxItem>())
            {
                if (item.Tag is int)
                    favourites.AddFavorite((int)item.Tag, type, Convert.ToString(item.Content));
            }
        }

        private void SaveTeams()
        {
            SaveList(SelectedTeamList);
        }

        private void SaveStaff()
        {
            SaveList(SelectedStaffList);
        }

        private void SaveClubs()
        {
            SaveList(SelectedClubList);
        }

        /// <summary>
        /// Shows how many entries each list holds.
        /// </summary>
        private void UpdateLabels()
        {
            TeamSelectedLabel.Content = SelectedTeamList.Items.Count.ToString();
            StaffSelectedLabel.Content = SelectedStaffList.Items.Count.ToString();
            ClubSelectedLabel.Content = SelectedClubList.Items.Count.ToString();
        }
    }
}
