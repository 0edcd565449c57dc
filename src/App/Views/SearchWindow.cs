/*
 * A search dialog that builds its own control tree in code, takes a typed query and shows the
 * matches in a list. Configure stores the caller's job, mode, owner and inactive flag, and picks
 * the search kind. The Search button sends the text to an id search when it parses as an integer,
 * and to a text search otherwise. The results list is hidden whenever the count is zero. Picking a
 * row copies the matching entry of searchResultIds into SelectedId, and Cancel sets DialogResult
 * to false.
 */
namespace App.Views {
	internal sealed partial class SearchWindow: global::System.Windows.Window
	{
		public bool IsConfirmed;
		public global::Norvatec.Framework.GameObjects.JobType Job;
		public bool IncludeInactive;
		/// <summary>
		/// The new modifier hides Window.Owner, so assigning this field does not set the WPF owner
		/// window.
		/// </summary>
		public new global::Norvatec.Framework.GameObjects.BaseObject Owner;
		public SearchKind Kind;
		public SearchMode Mode;
		public object SelectedId;
		private global::System.Collections.Generic.List<global::App.Views.LoadContext> searchResultIds;
		internal global::System.Windows.Controls.Button OkButton;
		internal global::System.Windows.Controls.Button CancelButton;
		internal global::System.Windows.Controls.Image ThumbnailImage1;
		internal global::System.Windows.Controls.Image ThumbnailImage2;
		internal global::System.Windows.Controls.Image ThumbnailImage3;
		internal global::System.Windows.Controls.Image ThumbnailImage4;
		internal global::System.Windows.Controls.Image ThumbnailImage5;
		internal global::System.Windows.Controls.Image ThumbnailImage6;
		internal global::System.Windows.Controls.Image ThumbnailImage7;
		internal global::System.Windows.Controls.Image ThumbnailImage8;
		internal global::System.Windows.Controls.Image ThumbnailImage9;
		internal global::System.Windows.Controls.Label StatusLabel;
		internal global::System.Windows.Controls.ListBox ResultsList;
		internal global::System.Windows.Controls.Button SearchButton;
		internal global::System.Windows.Controls.Label HintLabel;
		internal global::System.Windows.Controls.Label SearchPlaceholderLabel;
		internal global::System.Windows.Controls.TextBox SearchBox;
		private bool isContentLoaded;
		public SearchWindow()
		{
			InitializeComponent();
			// SelectedId starts as a plain non-null object and stays that way until a row is
			// selected.
			SelectedId = new global::System.Object();
			// This must run after InitializeComponent, because the button fields stay null until
			// it creates them.
			SearchButton.IsEnabled = false;
			CancelButton.IsEnabled = true;
		}
		/// <summary>
		/// The singleton is looked up again on every access, and GameContext reads through it.
		/// </summary>
		internal global::App.Views.IPageHost MainWindow
		{
			get
			{
				return global::App.Views.MainWindow.GetInstance();
			}
		}
		internal global::App.Views.GameContext GameContext
		{
			get
			{
				return MainWindow.GameContext;
			}
		}
		protected override void OnMouseLeftButtonDown( 
			global::System.Windows.Input.MouseButtonEventArgs e )
		{
			base.OnMouseLeftButtonDown(e);
			// DragMove lets the user drag this window by pressing the left button anywhere a child
			// control has not handled the press.
			this.DragMove();
		}
		public void Configure( 
			global::Norvatec.Framework.GameObjects.JobType job,
			global::App.Views.SearchWindow.SearchMode mode,
			global::Norvatec.Framework.GameObjects.Staff owner,
			bool includeInactive)
		{
			this.Job = job;
			this.Mode = mode;
			this.Owner = owner;
			this.IncludeInactive = includeInactive;
			// Both listed modes pick SearchKind.All, and any other value leaves Kind unchanged.
			switch (mode)
			{
				case global::App.Views.SearchWindow.SearchMode.Default:
					this.Kind = SearchKind.All;
					break;
				case global::App.Views.SearchWindow.SearchMode.Filtered:
					this.Kind = SearchKind.All;
					break;
			}
		}		
		private void Button_Click(global::System.Object sender, global::System.Windows.RoutedEventArgs e)
		{
			var count = 0;
			int id ;
			try
			{
				// Input "42" goes to SearchById(42). Input "42a", or a number too large for Int32,
				// fails TryParse and falls through to the text search.
				if( global::System.Int32.TryParse(SearchBox.Text, out 
					id ) )
				{
					count = SearchById( 
						id);
				}
				else
				{
					count = SearchByText(SearchBox.Text);
				}
			}catch (global::System.Exception e1)
			{
				// When a search throws, count stays 0, so the list below is hidden.
				var result = global::System.Windows.MessageBox.Show(
					global::System.String.Concat("Given input is weird: ", e1.Message));
			}
			if( count > 0 )
			{
				ResultsList.Visibility = 
					global::System.Windows.Visibility.Visible;
			}
			else
			{
				ResultsList.Visibility = 
					global::System.Windows.Visibility.Hidden;
			}
		}
		private int SearchById( int id )
		{
			int count = 0;
			// Only All runs a search. Every other kind, including the kinds with no case here,
			// returns 0.
			switch (Kind)
			{
				case SearchWindow.
					SearchKind.All:					
					count = SearchPlayersById(
						id);
					break;
				case SearchWindow.
					SearchKind.Club:
					break;
				case SearchWindow.
					SearchKind.Nation:
					break;
				case SearchWindow.
					SearchKind.Team:
					break;
				case SearchWindow.
					SearchKind.Player:
					break;
				case SearchWindow.
					SearchKind.Unknown:
					break;
			}
			return count;
		}
		
		private int SearchPlayersById( int id )
		{
			var results = new global::System.Collections.ArrayList();
			return results.Count;
		}
		
		private global::System.Collections.ArrayList SearchPlayers( 
			global::System.String pattern )
		{
			var results = 
				new global::System.Collections.ArrayList();
			// The cast throws InvalidCastException if the context is not a GameContext2.
			global::System.Collections.Generic.List<global::Norvatec.Framework.GameObjects.Player> players = 
				((global::App.Views.GameContext2)GameContext).Players;

			// Three passes run in turn: name matches first, then nation, then team. A player
			// matching in several fields adds one entry per field, and every player on a matching
			// team adds that team again.
			foreach ( var player in 
				players.FindAll(p => IsMatch(p.Name, pattern)) )
			{
				results.Add(
					new global::System.Collections.Generic.KeyValuePair<global::App.Views.LoadContext, global::System.String>(
						player.Id, player.Name));
			}

			foreach ( var player in 
				players.FindAll(p => IsMatch(p.NationName, pattern)) )
			{
				results.Add(
					new global::System.Collections.Generic.KeyValuePair<global::App.Views.LoadContext, global::System.String>(
						player.NationId, player.NationName));
			}

			foreach ( var player in 
				players.FindAll(p => IsMatch(p.TeamName, pattern)) )
			{
				results.Add(
					new global::System.Collections.Generic.KeyValuePair<global::App.Views.LoadContext, global::System.String>(
						player.TeamId, player.TeamName));
			}
			return results;
		}

		private bool IsMatch(
         global::System.String input, 
         global::System.String pattern)
		{
            // The pattern is a case-insensitive regex that may match anywhere in the input, so
            // "an" matches "Stefan". An invalid pattern throws ArgumentException.
            if ( global::System.Text.RegularExpressions.Regex.IsMatch(input, pattern, global::System.Text.RegularExpressions.RegexOptions.IgnoreCase) ) return true; else return false;
		}
		private void btnCancel_Click(
			global::System.Object sender, 
			global::System.Windows.RoutedEventArgs e)
		{
			this.DialogResult = new global::System.Nullable<System.Boolean>(false);
		}
		private void listSearchResult_SelectionChanged(
			global::System.Object sender, 
			global::System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// SelectedIndex is -1 when the selection is cleared. Otherwise it indexes
			// searchResultIds, so that list must hold one entry per row, in row order.
			if( ( ResultsList.SelectedIndex != -1 ) )
			{
				SelectedId = searchResultIds[
					ResultsList.SelectedIndex];
			}	
		}
		private void txtSearch_PreviewLostKeyboardFocus( 
			global::System.Object sender, 
			global::System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			// The placeholder shows again on leaving the box only when the box is empty.
			if( global::System.String.IsNullOrEmpty(
			  SearchBox.Text))
				SearchPlaceholderLabel.Visibility = global::System.Windows.Visibility.Visible;
            else
				SearchPlaceholderLabel.Visibility = global::System.Windows.Visibility.Hidden;
		}
		private void txtSearch_PreviewGotKeyboardFocus( 
			global::System.Object sender, 
			global::System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			SearchPlaceholderLabel.Visibility = global::System.Windows.Visibility.Hidden;
		}
		/// <summary>
		/// The isContentLoaded flag makes repeat calls do nothing. In the Grid, the placeholder
		/// sits over the text box and ignores hit tests, so clicks reach the box. The DockPanel
		/// docks the button right, and the last child added, the search field, fills the rest.
		/// </summary>
		public void InitializeComponent() {
			if (isContentLoaded) {
				return;
			}
			isContentLoaded = true;

			var thumbnails = new global::System.Windows.Controls.StackPanel();
			thumbnails.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
			ThumbnailImage1 = new global::System.Windows.Controls.Image();
			ThumbnailImage2 = new global::System.Windows.Controls.Image();
			ThumbnailImage3 = new global::System.Windows.Controls.Image();
			ThumbnailImage4 = new global::System.Windows.Controls.Image();
			ThumbnailImage5 = new global::System.Windows.Controls.Image();
			ThumbnailImage6 = new global::System.Windows.Controls.Image();
			ThumbnailImage7 = new global::System.Windows.Controls.Image();
			ThumbnailImage8 = new global::System.Windows.Controls.Image();
			ThumbnailImage9 = new global::System.Windows.Controls.Image();
			thumbnails.Children.Add(ThumbnailImage1);
			thumbnails.Children.Add(ThumbnailImage2);
			thumbnails.Children.Add(ThumbnailImage3);
			thumbnails.Children.Add(ThumbnailImage4);
			thumbnails.Children.Add(ThumbnailImage5);
			thumbnails.Children.Add(ThumbnailImage6);
			thumbnails.Children.Add(ThumbnailImage7);
			thumbnails.Children.Add(ThumbnailImage8);
			thumbnails.Children.Add(ThumbnailImage9);

			HintLabel = new global::System.Windows.Controls.Label();

			SearchBox = new global::System.Windows.Controls.TextBox();
			SearchBox.PreviewLostKeyboardFocus += new global::System.Windows.Input.KeyboardFocusChangedEventHandler(txtSearch_PreviewLostKeyboardFocus);
			SearchBox.PreviewGotKeyboardFocus += new global::System.Windows.Input.KeyboardFocusChangedEventHandler(txtSearch_PreviewGotKeyboardFocus);
			SearchBox.TextChanged += new global::System.Windows.Controls.TextChangedEventHandler(txtSearch_TextChanged);
			SearchPlaceholderLabel = new global::System.Windows.Controls.Label();
			SearchPlaceholderLabel.IsHitTestVisible = false;
			var searchField = new global::System.Windows.Controls.Grid();
			searchField.Children.Add(SearchBox);
			searchField.Children.Add(SearchPlaceholderLabel);

			SearchButton = new global::System.Windows.Controls.Button();
			SearchButton.Content = "Search";
			SearchButton.Click += new global::System.Windows.RoutedEventHandler(Button_Click);
			var searchRow = new global::System.Windows.Controls.DockPanel();
			global::System.Windows.Controls.DockPanel.SetDock(SearchButton, global::System.Windows.Controls.Dock.Right);
			searchRow.Children.Add(SearchButton);
			searchRow.Children.Add(searchField);

			ResultsList = new global::System.Windows.Controls.ListBox();
			ResultsList.Height = 200;
			ResultsList.SelectionChanged += new global::System.Windows.Controls.SelectionChangedEventHandler(listSearchResult_SelectionChanged);

			StatusLabel = new global::System.Windows.Controls.Label();

			OkButton = new global::System.Windows.Controls.Button();
			OkButton.Content = "OK";
			OkButton.Click += new global::System.Windows.RoutedEventHandler(btnOk_Click);
			CancelButton = new global::System.Windows.Controls.Button();
			CancelButton.Content = "Cancel";
			CancelButton.Click += new global::System.Windows.RoutedEventHandler(btnCancel_Click);
			var buttons = new global::System.Windows.Controls.StackPanel();
			buttons.Orientation = global::System.Windows.Controls.Orientation.Horizontal;
			buttons.HorizontalAlignment = global::System.Windows.HorizontalAlignment.Right;
			buttons.Children.Add(OkButton);
			buttons.Children.Add(CancelButton);

			var root = new global::System.Windows.Controls.StackPanel();
			root.Children.Add(thumbnails);
			root.Children.Add(HintLabel);
			root.Children.Add(searchRow);
			root.Children.Add(ResultsList);
			root.Children.Add(StatusLabel);
			root.Children.Add(buttons);
			this.Content = root;
		}
		private bool IsSelectedStaff( 
			global::Norvatec.Framework.GameObjects.Staff staff)
		{
			// ReferenceEquals matches only when both refer to the same instance, not to equal
			// values.
			return object.ReferenceEquals(staff.Id, (global::App.Views.LoadContext) SelectedId);
		}
		/// <summary>
		/// Only All gets a case in SearchById.
		/// </summary>
		public enum SearchKind : int
		{
			All = 0,
			Club = 1,
			Nation = 2,
			Team = 3,
			Player = 4,
			Staff = 5,
			Coach = 6,
			Manager = 7,
			Referee = 8,
			Scout = 9,
			Unknown = 10,
		}
		public enum SearchMode : int
		{
			Default = 0,
			Filtered = 1,
		}
	}
}
