/*
 * Lists the players of a chosen shortlist in a grid. The grid's columns come from a saved list,
 * which is filled with ten defaults when it fails a check. LoadShortlist always rebuilds the
 * columns first, then filters the current game's players by the shortlist's id list and shows its
 * title. The context-menu handlers pass the list control to shared helpers, and one handler copies
 * the selected players' ids to the clipboard.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerListControl : ViewLocator
    {
        /// <summary>
        /// Starts as RuleSetHolder.Value, the same reference that LoadShortlist compares against to
        /// skip filling the list.
        /// </summary>
        private EntryType currentShortlist = RuleSetHolder.Value;

        public PlayerListControl() : base()
        {
            this.InitializeComponent();
            // Registering with AddHandler on the list catches double-clicks raised by any item
            // inside it and routes them to listItem_Click.
            PlayerList.AddHandler(System.Windows.Controls.Control.MouseDoubleClickEvent, new System.Windows.RoutedEventHandler(listItem_Click));
            ReflectionHelpers.AddCopyIdMenu(PlayerList, MenuCopyID_Click);
        }

        internal void LoadShortlist(EntryType shortlist)
        {
            SetupColumns();
            currentShortlist = shortlist;
            // This is a reference comparison. Passing RuleSetHolder.Value still rebuilds the
            // columns but leaves the items and the status text unchanged.
            if ((object)currentShortlist == (object)RuleSetHolder.Value) return;
            // The "ids" entry must be a List<int>; any other type throws InvalidCastException
            // here.
            List<int> playerIds = (List<int>)currentShortlist.Get("ids");
            // The result keeps the game's player order, not the id order. An id repeated in the
            // list still yields one player, and an id with no match is dropped. Contains is a
            // linear scan, so the cost grows with the number of players times the number of ids.
            System.Collections.Generic.List<Norvatec.Framework.GameObjects.Player> players = ((GameContext2)Context.CurrentGame).Players.FindAll(player => playerIds.Contains(player.Id));
            PlayerList.ItemsSource = players;
            StatusText.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(18528);
            StatusText.Text = System.Convert.ToString(currentShortlist.Get("Title"));
        }

        private void SetupColumns()
        {
            PlayerColumns.Columns.Clear();
            // With no saved list, the outcome depends on a stored value alone. Otherwise the saved
            // list is kept only if its count exceeds another stored value.
            if ((byte)(Assets.SeasonStart.PlayerColumns == null ? ResourceBinaryReader.ReadInt32(18536) : (uint)Assets.SeasonStart.PlayerColumns.Count > (uint)ResourceBinaryReader.ReadInt32(18532) ? 1 : 0) != 0)
            {
                ApplyColumns();
                return;
            }
            // Replaces the saved list with ten default column names and saves it before the
            // columns are applied.
            Assets.SeasonStart.PlayerColumns = new List<string>();
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(38734));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(39003));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(485));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(490));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(38761));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(393));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(404));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(67968));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(39050));
            Assets.SeasonStart.PlayerColumns.Add(ResourceStringReader.ReadString(39101));
            Assets.SeasonStart.Save();
            ApplyColumns();
        }

        private void MenuCopyID_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if ((byte)(PlayerList.SelectedItems == null ? ResourceBinaryReader.ReadInt32(18596) : PlayerList.SelectedItems.Count > ResourceBinaryReader.ReadInt32(18592) ? 1 : 0) != 0)
            {
                System.Collections.IList selectedItems = PlayerList.SelectedItems;
                // Every selected item must be a Person. Cast is lazy, so a non-Person item throws
                // InvalidCastException only when string.Join enumerates the sequence.
                System.Collections.Generic.IEnumerable<Norvatec.Framework.GameObjects.Person> people = System.Linq.Enumerable.Cast<Norvatec.Framework.GameObjects.Person>((System.Collections.IEnumerable)selectedItems);
                // The ids are joined with a separator read from the string resources; for example,
                // ids 12 and 40 become "12", then the separator, then "40".
                string ids = string.Join(ResourceStringReader.ReadString(39351), System.Linq.Enumerable.Select<Norvatec.Framework.GameObjects.Person, string>(people, person =>
                {
                    // A local copy is needed because id.ToString() takes the id by ref.
                    int id = person.Id;
                    return id.ToString();
                }));
                ReflectionHelpers.CopyToClipboard(ids);
            }
        }

        private void MenuPlayerAddToShortList(object sender, System.Windows.RoutedEventArgs e)
        {
            // This handler and the two that follow pass the list control itself to the shared
            // helpers.
            string result = ReflectionHelpers.CreateShortlistWithSelectedPlayers(PlayerList, e);
        }

        private void MenuAddToExistingShortlist_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ReflectionHelpers.AddToExistingShortlist(PlayerList);
        }

        private void MenuAddToNewShortlist_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            string result = ReflectionHelpers.AddToNewShortlist(PlayerList);
        }

        private void MenuPlayerApplyCommand(object sender, System.Windows.RoutedEventArgs e)
        {
            ReflectionHelpers.ApplyCommandOnSelectedPlayers(PlayerList, e);
        }
    }
}
