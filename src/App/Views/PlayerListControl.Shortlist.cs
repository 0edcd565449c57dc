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
        /// Holds RuleSetHolder.Value until a shortlist is loaded. LoadShortlist treats that value
        /// as "no shortlist".
        /// </summary>
        private EntryType currentShortlist = RuleSetHolder.Value;

        public PlayerListControl() : base()
        {
            LagoonHolder.Call(this);
            // Double-clicking the list runs listItem_Click.
            ClickBinder.AddClickHandler(PlayerList, System.Windows.Controls.Control.MouseDoubleClickEvent, new System.Windows.RoutedEventHandler(listItem_Click));
            ReflectionHelpers.AddCopyIdMenu(PlayerList, MenuCopyID_Click);
        }

        internal void LoadShortlist(EntryType shortlist)
        {
            // Columns are set up before the check below, so they are applied even when no
            // shortlist is loaded.
            SetupColumns();
            currentShortlist = shortlist;
            // The casts to object make this a reference comparison, so any == overload on
            // EntryType is not used.
            if ((object)currentShortlist == (object)RuleSetHolder.Value) return;
            List<int> playerIds = SharedHolder119.Invoke(currentShortlist);
            // Each player in the game context is matched by its id against the shortlist's id
            // list.
            System.Collections.Generic.List<Norvatec.Framework.GameObjects.Player> players = StateSlot094.Invoke(((GameContext2)SingletonHolder014.Call()).Players, player => Holder86.Invoke(playerIds, InstanceHolder0511.Invoke(player)));
            SingletonHolder882.Invoke(PlayerList, players);
            VisibilitySetter.Invoke(StatusText, (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(18528));
            Holder43.Invoke(StatusText, InstanceHolder813.Invoke(currentShortlist));
        }

        private void SetupColumns()
        {
            InstanceHolder73.Invoke(InstanceHolder472.Invoke(PlayerColumns));
            // The stored column list is reused only when it exists and its count is above the
            // threshold. Otherwise the defaults below replace it.
            if ((byte)(PennantHolder.Invoke(Assets.SeasonStart) == null ? ResourceBinaryReader.ReadInt32(18536) : (uint)SingletonHolder139.Invoke(PennantHolder.Invoke(Assets.SeasonStart)) > (uint)ResourceBinaryReader.ReadInt32(18532) ? 1 : 0) != 0)
            {
                ApplyColumns();
                return;
            }
            // A new list is created first, so the defaults are not appended to an old list. The
            // ten names go in the order written.
            InstanceHolder108.Invoke(Assets.SeasonStart, ColumnListFactory.Call());
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(38734));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(39003));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(485));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(490));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(38761));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(393));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(404));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(67968));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(39050));
            Slot68.Invoke(PennantHolder.Invoke(Assets.SeasonStart), ResourceStringReader.ReadString(39101));
            InstanceHolder633.Invoke(Assets.SeasonStart);
            ApplyColumns();
        }

        private void MenuCopyID_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Acts only when the selection exists and its count is above the threshold.
            if ((byte)(HolderType088.Invoke(PlayerList) == null ? ResourceBinaryReader.ReadInt32(18596) : InstanceHolder049.Invoke(HolderType088.Invoke(PlayerList)) > ResourceBinaryReader.ReadInt32(18592) ? 1 : 0) != 0)
            {
                System.Collections.IList selectedItems = HolderType088.Invoke(PlayerList);
                System.Collections.Generic.IEnumerable<Norvatec.Framework.GameObjects.Person> people = System.Linq.Enumerable.Cast<Norvatec.Framework.GameObjects.Person>((System.Collections.IEnumerable)selectedItems);
                string ids = DefaultHolder04.Call(ResourceStringReader.ReadString(39351), System.Linq.Enumerable.Select<Norvatec.Framework.GameObjects.Person, string>(people, person =>
                {
                    // A local copy is needed because IdFormatter takes the id by ref.
                    int id = InstanceHolder0511.Invoke(person);
                    return IdFormatter.Call(ref id);
                }));
                ReflectionHelpers.CopyToClipboard(ids);
            }
        }

        private void MenuPlayerAddToShortList(object sender, System.Windows.RoutedEventArgs e)
        {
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
