using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Cloning the loaded player: the party list offers his club mates, the player list holds the
    /// players chosen to receive his attributes (the other reading would be a plain favourites
    /// list, but then "clone" would have nothing to do).
    /// </summary>
    internal sealed partial class PlayerManagerWindow
    {
        private static readonly string[] AttributeGroups =
        {
            "Attributes", "GoalKeeperAttributes", "MentalAttributes", "PhysicalAttributes", "TechnicalAttributes"
        };

        private void populateEditor()
        {
            playerListBox.Items.Clear();
            partyListBox.Items.Clear();
            if (_player == null)
                return;
            GameContext game = _player.GameContext ?? GameContext.Instance;
            if (game == null || game.Players == null)
                return;
            foreach (Player mate in game.Players.Where(p => p != _player && p.Club != null && ReferenceEquals(p.Club, _player.Club)))
                partyListBox.Items.Add(mate);
        }

        /// <summary>Moves the player picked in the party list to the players to clone onto.</summary>
        private void btnAddPlayer_Click(object sender, RoutedEventArgs e)
        {
            Player picked = partyListBox.SelectedItem as Player;
            if (picked == null || playerListBox.Items.Contains(picked))
                return;
            partyListBox.Items.Remove(picked);
            playerListBox.Items.Add(picked);
        }

        /// <summary>Puts the selected player back into the party list.</summary>
        private void btnRemPlayer_Click(object sender, RoutedEventArgs e)
        {
            Player picked = playerListBox.SelectedItem as Player;
            if (picked == null)
                return;
            playerListBox.Items.Remove(picked);
            partyListBox.Items.Add(picked);
        }

        /// <summary>
        /// Copies the loaded player's attribute groups onto every listed player and writes each into
        /// the game.
        /// </summary>
        private void btnClone_Click(object sender, RoutedEventArgs e)
        {
            if (_player == null)
                return;
            foreach (Player target in playerListBox.Items.OfType<Player>().ToList())
            {
                foreach (string group in AttributeGroups)
                {
                    PropertyInfo groupProperty = typeof(Player).GetProperty(group);
                    if (groupProperty == null)
                        continue;
                    object source = groupProperty.GetValue(_player, null);
                    object destination = groupProperty.GetValue(target, null);
                    if (source != null && destination != null)
                        CopyValues(source, destination);
                }
                GameObjectManager.WriteObject(target);
            }
        }

        private static void CopyValues(object source, object destination)
        {
            foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(destination, property.GetValue(source, null), null);
            }
        }
    }
}
