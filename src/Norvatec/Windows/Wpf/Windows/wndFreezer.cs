using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.Views;
using Norvatec.Framework.GameObjects;

namespace Norvatec.Windows.Wpf.Windows
{
    /// <summary>
    /// The handlers the markup names: freezing and releasing the listed people, the type and team
    /// filters, and the list's menu.
    /// </summary>
    internal sealed partial class wndFreezer
    {
        /// <summary>
        /// Fills the team filter: the "all teams" entry first, then the team of each listed person,
        /// once each, shown by name (the entry's key is the team's address).
        /// </summary>
        private void setupCombos()
        {
            teamFilterComboBox.Items.Clear();
            teamFilterComboBox.DisplayMemberPath = "Value";
            teamFilterComboBox.SelectedValuePath = "Key";
            teamFilterComboBox.Items.Add(new KeyValuePair<LoadContext, string>(LoadContext.LookForNameAndTeam, ResourceText.GetText("All teams")));
            List<LoadContext> teams = new List<LoadContext>();
            IEnumerable<Person> people = freezer.getPlayerList().Cast<Person>().Concat(freezer.getStaffList().Cast<Person>());
            foreach (Person person in people)
            {
                BaseObject team = person.getTeam() as BaseObject;
                if (team != null && team.Context != null && !teams.Contains(team.Context))
                {
                    teams.Add(team.Context);
                    Team asTeam = team as Team;
                    teamFilterComboBox.Items.Add(new KeyValuePair<LoadContext, string>(team.Context, asTeam != null ? asTeam.Name : team.ToString()));
                }
            }
            teamFilterComboBox.SelectedIndex = 0;
        }

        private void cmbType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            freezeList();
        }

        private void cmbFilterByTeam_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            freezeList();
        }

        private void btnFreeze_Click(object sender, RoutedEventArgs e)
        {
            foreach (object item in peopleList.SelectedItems.Cast<object>().ToList())
            {
                if (item is Player)
                    freezer.freezePlayer((Player)item);
                else if (item is Staff)
                    freezer.freezeStaff((Staff)item);
            }
            freezeList();
        }

        /// <summary>
        /// Releases the selected people, writing their frozen values back to the game.
        /// </summary>
        private void btnUnfreeze_Click(object sender, RoutedEventArgs e)
        {
            foreach (object item in peopleList.SelectedItems.Cast<object>().ToList())
            {
                if (item is Player)
                    freezer.unfreezePlayer((Player)item, true);
                else if (item is Staff)
                    freezer.unfreezeStaff((Staff)item, true);
            }
            freezeList();
        }

        private void btnFreezeAll_Click(object sender, RoutedEventArgs e)
        {
            if (typeComboBox.SelectedIndex == 0)
                freezeAllPlayers();
            else
                freezeAllStaff();
            freezeList();
        }

        private void btnUnfreezeAll_Click(object sender, RoutedEventArgs e)
        {
            if (typeComboBox.SelectedIndex == 0)
                unfreezeAllPlayers();
            else
                unfreezeAllStaff();
            freezeList();
        }

        /// <summary>
        /// Takes the selected people off the freezer's list without writing their frozen values back.
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            foreach (Person person in peopleList.SelectedItems.OfType<Person>().ToList())
                freezer.Remove(person);
            freezeList();
        }

        /// <summary>
        /// The buttons that act on a selection are enabled only while something is selected.
        /// </summary>
        private void list1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            bool selected = peopleList.SelectedItems.Count > 0;
            freezeButton.IsEnabled = selected;
            unfreezeButton.IsEnabled = selected;
            removeButton.IsEnabled = selected;
        }

        /// <summary>
        /// Opens the double-clicked person in the main window.
        /// </summary>
        private void list1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Person person = peopleList.SelectedItem as Person;
            IPageHost host = Application.Current.MainWindow as IPageHost;
            if (person != null && host != null)
                host.ShowStatus(person.Context, true, "");
        }

        /// <summary>
        /// Copies the names of the selected people, one a line.
        /// </summary>
        private void MenuCopyName_Click(object sender, RoutedEventArgs e)
        {
            string names = string.Join(Environment.NewLine, peopleList.SelectedItems.OfType<Person>().Select(p => p.Name));
            if (names.Length > 0)
                Clipboard.SetText(names);
        }

        private void MenuSwapNationalJob_Click(object sender, RoutedEventArgs e)
        {
            Staff staff = peopleList.SelectedItem as Staff;
            if (staff == null)
                return;
            staff.SwapNationalJob();
            freezeList();
        }
    }
}
