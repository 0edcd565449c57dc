/*
 * Loads the current shortlist into the player list while reporting progress, rebuilds the
 * shortlist context menu, and holds the list's event handlers. AutoLoad starts a load at most
 * once, through loadedFlag, while the Load button clears that flag first so it always reloads.
 * Both paths end in BeginProgress. The worker walks the shortlist, updating Total, Current and
 * CurrentText as it goes, then hands the players it kept to ShowPlayers and refreshes the header.
 * The four On… helpers raise the matching progress events to whoever subscribed.
 */
namespace App.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// Loading a shortlist's players with progress, the shortlist menu, and the handlers the XAML
    /// names.
    /// </summary>
    internal sealed partial class PlayerListWindow2
    {
        /// <summary>Loads the shortlist once, with its progress window.</summary>
        private void AutoLoad()
        {
            // Once loadedFlag is true, later calls return without starting another progress run.
            if (loadedFlag)
                return;
            // The flag is set before BeginProgress. A call that arrives while the load is starting
            // already sees it set.
            loadedFlag = true;
            BeginProgress();
        }

        private void btnLoad_Click(object sender, RoutedEventArgs e)
        {
            // Reset comes first and the flag is set again straight after. The flag is therefore
            // true for the whole reload, just as it is on the AutoLoad path.
            ResetLoadedFlag();
            loadedFlag = true;
            BeginProgress();
        }

        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            listPlayers.SelectAll();
        }

        private void listPlayers_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The as cast yields null when nothing is selected or the selection is not a Player.
            // In that case no event is raised. This list always sends 'P' as the kind letter.
            Player player = listPlayers.SelectedItem as Player;
            if (player != null && EventOnItemPressed != null)
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(player.Context, 'P'));
        }

        /// <summary>
        /// Reads the shortlist's players one by one, reporting each, then shows them.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A null shortlist is treated as an empty one. Total becomes 0, the loop does not run,
            // and ShowPlayers receives an empty list.
            List<Player> players = shortlist == null ? new List<Player>() : shortlist.Players;
            Indeterminate = false;
            // Total counts null entries too, while shown skips them. For three entries with a null
            // in the middle, Total is 3, Current goes 1 then 3, and two players are shown.
            Total = players.Count;
            List<Player> shown = new List<Player>();
            for (int index = 0; index < players.Count; index++)
            {
                Player player = players[index];
                if (player == null)
                    continue;
                shown.Add(player);
                CurrentText = player.ToString();
                // Current is one-based. It reaches Total only when the last entry is not null.
                Current = index + 1;
            }
            // The players are shown, and the header updated, only after the loop has finished.
            ShowPlayers(shown);
            UpdateHeader();
        }

        /// <summary>
        /// The shortlist menu of the list: one entry per shortlist the manager keeps (the one shown
        /// is checked), then the entry that clears the list.
        /// </summary>
        private void RefreshShortlistMenu()
        {
            // A fresh menu is built on every call and replaces the old one, so entries never pile
            // up.
            ContextMenu menu = new ContextMenu();
            foreach (Shortlist opened in shortlistManager.GetOpened())
            {
                MenuItem item = new MenuItem();
                item.Header = opened.Name;
                item.Tag = opened.Name;
                // Names are matched without regard to case, using ordinal rules. Exactly one entry
                // is checked when its name equals the manager's Current.
                item.IsChecked = string.Equals(opened.Name, shortlistManager.Current, StringComparison.OrdinalIgnoreCase);
                // The name is read from the clicked item's Tag at click time, not from the loop
                // variable.
                item.Click += (s, args) => OpenShortlist((string)((MenuItem)s).Tag);
                menu.Items.Add(item);
            }
            // The separator is added only when at least one shortlist entry exists. With no
            // shortlists, the menu holds just the clear entry.
            if (menu.Items.Count > 0)
                menu.Items.Add(new Separator());
            MenuItem clear = new MenuItem();
            clear.Header = ResourceText.Get("Clear list");
            clear.Click += MenuClearListShortlist_Click;
            menu.Items.Add(clear);
            groupShortlist.ContextMenu = menu;
        }

        private void OnProgressChanged(EventArgs e)
        {
            // Copying the event into a local first means the null check and the call see the same
            // delegate, even if a subscriber is removed in between.
            EventHandler handler = ProgressChanged;
            if (handler != null)
                handler(this, e);
        }

        private void OnProgressTotalChanged(EventArgs e)
        {
            EventHandler handler = ProgressTotalChanged;
            if (handler != null)
                handler(this, e);
        }

        private void OnProgressIndeterminateChanged(EventArgs e)
        {
            EventHandler handler = ProgressIndeterminateChanged;
            if (handler != null)
                handler(this, e);
        }

        private void OnComplete(EventArgs e)
        {
            EventHandler handler = Complete;
            if (handler != null)
                handler(this, e);
        }
    }
}
