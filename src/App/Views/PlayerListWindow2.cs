/*
 * Shows the players of one shortlist in a list view inside a group box and acts as the progress
 * source for a modal progress window while that list loads. BeginProgress opens the window,
 * StartLoading runs worker_DoWork on a BackgroundWorker, and worker_RunWorkerCompleted raises
 * Complete and sets the group's visibility from whether the shortlist has players. ShowPlayers and
 * UpdateHeader marshal onto the UI dispatcher, so they can be called from the worker thread. The
 * shortlist field is shared by loading, header text and menu refresh, and OpenShortlist replaces
 * it before any of these read it.
 */
namespace App.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class PlayerListWindow2 : ViewLocator, IProgressOperation
    {
        private Shortlist shortlist;
        private ShortlistManager shortlistManager;
        private int total;
        private int current;
        private string currentText;
        private bool indeterminate;
        private string title;
        private bool loadedFlag;
        /// <summary>
        /// Header and direction from the previous column click, fed back into
        /// HandleColumnHeaderClick so the next click can compare against them.
        /// </summary>
        private GridViewColumnHeader lastHeaderClicked;
        private ListSortDirection lastDirection = (ListSortDirection)ResourceBinaryReader.ReadInt32(36084);

        public PlayerListWindow2(Shortlist shortlist)
        {
            // Must run first, because the menu helpers below attach to listPlayers, which exists
            // only after the XAML is loaded.
            this.InitializeComponent();
            EventOnItemPressed = null;
            shortlistManager = ShortlistManager.GetMenuEntries(ClockSource.Current());
            this.shortlist = shortlist;
            RefreshShortlistMenu();
            ReflectionHelpers.AddCopyIdMenu(listPlayers, MenuCopyID_Click);
            ReflectionHelpers.AddShortlistMenu(listPlayers, MenuAddToNewShortlist_Click, MenuAddToExistingShortlist_Click, MenuPlayerAddToShortList);
            // AutoLoad runs only when the current clock source's status equals the stored value;
            // otherwise loading waits for an explicit call.
            if ((int)ClockSource.Current().Status == ResourceBinaryReader.ReadInt32(36088))
            {
                AutoLoad();
            }
        }

        public event EventHandler ProgressChanged;

        public event EventHandler ProgressTotalChanged;

        public event EventHandler ProgressIndeterminateChanged;

        public event EventHandler Complete;

        public event ItemPressedHandler EventOnItemPressed;

        public string Title
        {
            get { return title; }
            private set { title = value; }
        }

        public int Total
        {
            get { return total; }
            // Each progress setter stores the value before raising its event, so handlers that
            // read the property see the new value.
            private set
            {
                total = value;
                OnProgressTotalChanged(EventArgs.Empty);
            }
        }

        public bool Indeterminate
        {
            get { return indeterminate; }
            private set
            {
                indeterminate = value;
                OnProgressIndeterminateChanged(EventArgs.Empty);
            }
        }

        public string CurrentText
        {
            get { return currentText; }
            private set
            {
                currentText = value;
                OnProgressChanged(EventArgs.Empty);
            }
        }

        public int Current
        {
            get { return current; }
            private set
            {
                current = value;
                OnProgressChanged(EventArgs.Empty);
            }
        }

        private void ShowPlayers(List<Player> players)
        {
            // Invoke is synchronous, so the caller waits until the UI thread has bound the new
            // list.
            Application.Current.Dispatcher.Invoke((DispatcherPriority)ResourceBinaryReader.ReadInt32(35736), new DispatcherOperationCallback(arg =>
                {
                    listPlayers.ItemsSource = players;
                    return ObjectHolder01.Value;
                }), ObjectHolder01.Value);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnComplete(EventArgs.Empty);
            // Runs after Complete has been raised: the group's visibility takes one stored value
            // when the shortlist has any player and the other when it is empty.
            if (shortlist.Players.Any())
                groupShortlist.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(35740);
            else
                groupShortlist.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(35744);
        }

        public void StartLoading()
        {
            // A new worker is made on each call, so repeated calls can run loads at the same time.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        public void ResetLoadedFlag()
        {
            loadedFlag = ResourceBinaryReader.ReadInt32(35748) != 0;
        }

        public void BeginProgress()
        {
            // Assigns the backing fields directly, so ProgressChanged is not raised for these
            // initial values; ShowDialog then blocks until the progress window closes.
            title = string.Concat(ResourceStringReader.ReadString(126411), MenuItemFactory.GetName(shortlist));
            currentText = ResourceStringReader.ReadString(126428);
            ProgressWindow window = new ProgressWindow(this);
            ((Window)window).ShowDialog();
        }

        private void UpdateHeader()
        {
            Application.Current.Dispatcher.Invoke((DispatcherPriority)ResourceBinaryReader.ReadInt32(35836), new DispatcherOperationCallback(SetGroupHeader), ObjectHolder01.Value);
        }

        private void MenuClearListShortlist_Click(object sender, RoutedEventArgs e)
        {
            shortlistManager.Clear();
            RefreshShortlistMenu();
        }

        private void OpenShortlist(string name)
        {
            Shortlist loaded = shortlistManager.Load(name, ResourceBinaryReader.ReadInt32(35864) != 0, ResourceBinaryReader.ReadInt32(35868) != 0);
            // A load result equal to ObjectHolder130.Value is treated as no shortlist, and the
            // current view is left as it was.
            if ((object)loaded != (object)ObjectHolder130.Value)
            {
                // Set before ShowPlayers and UpdateHeader, which both read this field; SetCurrent
                // comes before RefreshShortlistMenu so the menu reflects the new current name.
                shortlist = loaded;
                ShowPlayers(shortlist.Players);
                UpdateHeader();
                shortlistManager.SetCurrent(name);
                RefreshShortlistMenu();
            }
        }

        private void listPlayers_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
        }

        private void MenuPlayerApplyCommand(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.ApplyCommand(listPlayers, e);
        }

        private void MenuPlayerAddToShortList(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.AddToShortlist(listPlayers, e);
        }

        private void MenuAddToExistingShortlist_Click(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.AddToExistingShortlist(listPlayers);
        }

        private void MenuAddToNewShortlist_Click(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.AddToNewShortlist(listPlayers);
        }

        private void MenuCopyID_Click(object sender, RoutedEventArgs e)
        {
            // With no selection collection the decision rests on the stored value alone; otherwise
            // the selected count must exceed the stored threshold.
            if ((listPlayers.SelectedItems == null
                    ? ResourceBinaryReader.ReadInt32(35908)
                    : (listPlayers.SelectedItems.Count > ResourceBinaryReader.ReadInt32(35904) ? 1 : 0)) != 0)
            {
                IList selectedItems = listPlayers.SelectedItems;
                // Cast is lazy, so an item that is not a Person fails only when string.Join
                // enumerates it.
                IEnumerable<Person> persons = selectedItems.Cast<Person>();
                string ids = string.Join(ResourceStringReader.ReadString(39351), persons.Select(person =>
                {
                    int id = person.Id;
                    return id.ToString();
                }));
                ReflectionHelpers.CopyToClipboard(ids);
            }
        }

        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            // Passes the stored header and direction in and writes the updated pair back into the
            // same fields through the out parameters.
            ReflectionHelpers.HandleColumnHeaderClick(sender, e, lastHeaderClicked, lastDirection, (ListView)sender, out lastHeaderClicked, out lastDirection);
        }

        private void SortList(string sortBy, ListSortDirection direction, object sender)
        {
            try
            {
                ListView listView = (ListView)sender;
                // The ordering expression is sortBy unchanged when direction equals the stored
                // value, and sortBy plus a resource suffix otherwise; either way the sorted query
                // replaces ItemsSource.
                if ((int)direction == ResourceBinaryReader.ReadInt32(36008))
                    listView.ItemsSource = System.Linq.Dynamic.Core.DynamicQueryableExtensions.OrderBy(Queryable.AsQueryable(listView.ItemsSource), sortBy, ObjectArrayHolder.Values ?? new object[0]);
                else
                    listView.ItemsSource = System.Linq.Dynamic.Core.DynamicQueryableExtensions.OrderBy(Queryable.AsQueryable(listView.ItemsSource), string.Concat(sortBy, ResourceStringReader.ReadString(84834)), ObjectArrayHolder.Values ?? new object[0]);
            }
            catch (Exception ex)
            {
                // Any failure, such as a property name that Dynamic LINQ cannot resolve, is logged
                // and leaves ItemsSource untouched.
                ErrorCategories.Views.Error(ex);
            }
        }

        private void lblText2_Click(object sender, RoutedEventArgs e)
        {
            // Walks from the button to its parent Grid and then to that Grid's parent; if the
            // button's parent is not a Grid, the as cast yields null and the next Parent access
            // throws.
            KeypadView item = (KeypadView)(object)((object)((Button)sender).Parent as Grid).Parent;
            if (EventOnItemPressed != null)
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(item.primaryKey.Key, item.primaryKey.Value));
        }

        private void lblClub_Click(object sender, RoutedEventArgs e)
        {
            KeypadView item = (KeypadView)(object)((object)((Button)sender).Parent as Grid).Parent;
            // Same walk as lblText2_Click, but reports the secondary key pair instead of the
            // primary one.
            if (EventOnItemPressed != null)
                EventOnItemPressed(new KeyValuePair<LoadContext, char>(item.secondaryKey.Key, item.secondaryKey.Value));
        }

        private object SetGroupHeader(object arg)
        {
            GroupBox groupBox = groupShortlist;
            // The array size and each slot index come from stored values; the parts mix localized
            // text, fixed strings, the shortlist name and its player count.
            object[] parts = new object[ResourceBinaryReader.ReadInt32(36048)];
            parts[ResourceBinaryReader.ReadInt32(36052)] = ResourceText.Get(ResourceStringReader.ReadString(6319));
            parts[ResourceBinaryReader.ReadInt32(36056)] = ResourceStringReader.ReadString(6376);
            parts[ResourceBinaryReader.ReadInt32(36060)] = MenuItemFactory.GetName(shortlist);
            parts[ResourceBinaryReader.ReadInt32(36064)] = ResourceStringReader.ReadString(28014);
            parts[ResourceBinaryReader.ReadInt32(36068)] = shortlist.Players.Count;
            parts[ResourceBinaryReader.ReadInt32(36072)] = ResourceStringReader.ReadString(4704);
            parts[ResourceBinaryReader.ReadInt32(36076)] = ResourceText.Get(ResourceStringReader.ReadString(127114));
            parts[ResourceBinaryReader.ReadInt32(36080)] = ResourceStringReader.ReadString(16328);
            // string.Concat(object[]) turns each part into text, with a null part added as an
            // empty string.
            groupBox.Header = string.Concat(parts);
            return ObjectHolder01.Value;
        }

        public delegate void SimpleAction();

        /// <summary>
        /// Receives the key pair read from the pressed KeypadView.
        /// </summary>
        public delegate void ItemPressedHandler(KeyValuePair<LoadContext, char> item);
    }
}
