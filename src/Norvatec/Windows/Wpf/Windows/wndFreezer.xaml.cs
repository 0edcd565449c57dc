using System;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using App.Views;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.Runtime;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Freezer;

namespace Norvatec.Windows.Wpf.Windows
{
	/// <summary>
	/// Interaction logic for wndFreezer.xaml
	/// </summary>
	internal sealed partial class wndFreezer : OverlayWindow
	{
		private List<Staff> staffList;
		private List<Player> playerList;
		private Freezer freezer;
		private ListSortDirection direction;
		private GridViewColumnHeader listViewSortCol;
		private MenuItem nationalJobMenu, clubJobMenu;

		public wndFreezer()
		{
			freezer = NorvatecRuntime.Freezer;
			direction = ListSortDirection.Descending;
			InitializeComponent();

			cancelButton.IsEnabled = true;
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonDown(e);
			// DragMove needs the left button held down, which is true inside this handler, so the
			// window can be dragged from any point.
			DragMove();
		}

		private void freezeList()
		{
			// Index 0 is "Player" and any other index is "Staff", matching the order Reload adds
			// the two entries.
			if (typeComboBox.SelectedIndex == 0)
			{
				playerList = freezer.getPlayerList();
				teamColumn.DisplayMemberBinding = new Binding("CurrentTeam.Name");
				peopleList.ItemsSource = filterList(playerList);
			}
			else
			{
				// A staff member's team is his employer (getTeam), as the team filter has it.
				staffList = freezer.getStaffList();
				teamColumn.DisplayMemberBinding = new Binding("Employer.Name");
				peopleList.ItemsSource = filterList(staffList);
			}
		}

		private IEnumerable<T> filterList<T>(IEnumerable<T> list)
			where T : Person
		{
			// With no team chosen, the full list is shown unfiltered.
			LoadContext filter = teamFilterComboBox.SelectedValue as LoadContext;
			if (filter == null)
				return list;

			// This entry stands for "all teams" and also leaves the list unfiltered.
			if (filter == LoadContext.LookForNameAndTeam)
				return list;

			// Deferred query: it is re-run against the current team filter each time the list view
			// enumerates it.
			return list.Where(p => p.getTeam() == filter.Item);
		}

		private void MenuStaffApplyCommand(object sender, RoutedEventArgs e)
		{
			ReflectionHelpers.MenuStaffApplyCommand(peopleList, e);
		}

		private void MenuPlayerApplyCommand(object sender, RoutedEventArgs e)
		{
			string s = ReflectionHelpers.MenuPlayerApplyCommand(peopleList, e);
		}

		private void MenuPlayerAddToShortList(object sender, RoutedEventArgs e)
		{
			string s = ReflectionHelpers.MenuPlayerAddToShortList(peopleList, e);
		}

		private void MenuAddToExistingShortlist_Click(object sender, RoutedEventArgs e)
		{
			string s = ReflectionHelpers.MenuAddToExistingShortlist_Click(peopleList);
		}

		private void MenuAddToNewShortlist_Click(object sender, RoutedEventArgs e)
		{
			string s = ReflectionHelpers.MenuAddToNewShortlist_Click(peopleList);
		}

		private void MenuCopyID_Click(object sender, RoutedEventArgs e)
		{
			if (peopleList.SelectedItems != null && peopleList.SelectedItems.Count > 0)
			{
				var objects = peopleList.SelectedItems;
				var persons = objects.Cast<Person>();
				// The separator goes only between IDs, so 12 and 34 give "12\rID:34".
				string names = String.Join("\rID:", persons.Select(p => p.getId().ToString()));
				ReflectionHelpers.CopyToClipboard(names);
			}
		}

		private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
		{
			// The last sort column and direction go in and the updated ones come back, so the next
			// header click works from the current sort state.
			ReflectionHelpers.GridViewColumnHeaderClickedHandler(sender, e, listViewSortCol, direction, (ListView)sender, out listViewSortCol, out direction);
		}
		private void button1_Click(object sender, RoutedEventArgs e)
		{

		}

		private void setupContextMenu()
		{
			peopleList.ContextMenu = null;
			peopleList.ContextMenu = new ContextMenu();
			peopleList.ContextMenu.Style = (Style)FindResource("ContextMenuStyle");

			var copyNameMenu = new MenuItem();
			copyNameMenu.Click += MenuCopyName_Click;
			copyNameMenu.Header = ResourceText.GetText("Copy Name");
			peopleList.ContextMenu.Items.Add(copyNameMenu);

			var copyIdMenu = new MenuItem();
			copyIdMenu.Click += MenuCopyID_Click;
			copyIdMenu.Header = ResourceText.GetText("Copy ID");
			peopleList.ContextMenu.Items.Add(copyIdMenu);
			peopleList.ContextMenu.Items.Add(new Separator());

			nationalJobMenu = new MenuItem();
			nationalJobMenu.Click += MenuSwapNationalJob_Click;
			peopleList.ContextMenu.Items.Add(nationalJobMenu);

			clubJobMenu = new MenuItem();
			clubJobMenu.Click += MenuSwapClubJob_Click;
			peopleList.ContextMenu.Items.Add(clubJobMenu);

			var groupMenu = ActionManager.getGroupedActionList(DestinationType.Freezer);
			if (groupMenu.Count > 0)
			{
				MenuItem fmrMenu = new MenuItem();
				fmrMenu.Header = ResourceText.GetText("Change FMR State");
				foreach (var item in groupMenu.Keys)
				{
					List<string> itemList = null;
					if (groupMenu.TryGetValue(item, out itemList))
					{
						MenuItem group = new MenuItem();
						group.Header = item;
						foreach (var action in itemList)
						{
							// The header carries the translated prefix, while Tag keeps the bare
							// action name for the shared handler.
							MenuItem subItem = new MenuItem();
							subItem.Header = ResourceText.GetText("Change to ") + action;
							subItem.Tag = action;
							subItem.Click += MenuStaffApplyCommand;
							group.Items.Add(subItem);
						}
						fmrMenu.Items.Add(group);
					}
				}
				peopleList.ContextMenu.Items.Add(new Separator());
				peopleList.ContextMenu.Items.Add(fmrMenu);
			}
			ReflectionHelpers.AddShortlistMenu(peopleList, MenuAddToNewShortlist_Click, MenuAddToExistingShortlist_Click, MenuPlayerAddToShortList);
		}

		private void MenuSwapClubJob_Click(object sender, RoutedEventArgs e)
		{
			Staff staff = peopleList.SelectedItem as Staff;
			if (staff == null)
				return;
			staff.SwapClubJob();
			freezeList();
		}

		/// <summary>The menu is built as it opens, so its action entries are current.</summary>
		private void list1_ContextMenuOpening(object sender, ContextMenuEventArgs e)
		{
			setupContextMenu();
		}

		internal void Reload()
		{
			freezer = Freezer.CreateNewFreezer();
			setupCombos();
			peopleList.ItemsSource = filterList(staffList);
			playerList = freezer.getPlayerList();
			staffList = freezer.getStaffList();
			typeComboBox.Items.Clear();
			typeComboBox.Items.Add(ResourceText.GetText("Player"));
			typeComboBox.Items.Add(ResourceText.GetText("Staff"));
			typeComboBox.SelectedIndex = 0;
			if (peopleList.Items != null && peopleList.Items.Count > 0)
				peopleList.SelectedIndex = 0;
			// Built here too, so the first right-click finds the menu in place.
			setupContextMenu();
		}

		private void btnCancel_Click(object sender, RoutedEventArgs e)
		{
			// Setting DialogResult closes a window shown with ShowDialog.
			DialogResult = true;
		}

		private void freezeAllPlayers()
		{
			// Items holds only the rows that pass the team filter, so only the visible people are
			// frozen; OfType skips rows of the other kind.
			foreach (var player in peopleList.Items.OfType<Player>())
				freezer.freezePlayer(player);
		}

		private void freezeAllStaff()
		{
			// Acts only on the filtered rows shown, as for players.
			foreach (var staff in peopleList.Items.OfType<Staff>())
				freezer.freezeStaff(staff);
		}

		private void unfreezeAllPlayers()
		{
			foreach (var player in peopleList.Items.OfType<Player>())
				freezer.unfreezePlayer(player, true);
		}

		private void unfreezeAllStaff()
		{
			foreach (var staff in peopleList.Items.OfType<Staff>())
				freezer.unfreezeStaff(staff, true);
		}

		private bool playerFilter(Player item)
		{
			// SelectedItem must be a Player here; a null selection or a Staff row throws.
			return item.getId() == ((Player)peopleList.SelectedItem).getId();
		}

		private bool staffFilter(Staff item)
		{
			return item.getId() == ((Staff)peopleList.SelectedItem).getId();
		}

		public sealed class PlayerAttributes
		{
			public int Pointer { get; set; }
			public string Name { get; set; }
			public short CA { get; set; }
			public short PA { get; set; }
			public string Nation { get; set; }
			public short Age { get; set; }
			public byte IntCaps { get; set; }
			public byte IntGoals { get; set; }
			public byte S21Caps { get; set; }
			public byte S21Goals { get; set; }
		}
	}
}
