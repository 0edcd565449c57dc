/*
 * Shows the transfers of the club currently active in the game settings, in a list and a grid.
 * Load reads that club, filters the game's transfers down to it, builds the grid's columns in
 * code, then binds the list and selects its first entry. Selecting an entry triggers the handler
 * that rebuilds the list's detail content.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

using Norvatec.Framework.GameObjects;

namespace App.Views
{
	internal sealed partial class AffiliatedClubTransfersView : EditorControlBase
	{
		private Club _activeClub;     // The club whose transfers are displayed
		private List<TransferInfo> list;	// This list is initialized at UserControl's Load

		public AffiliatedClubTransfersView()
		{
			InitializeComponent();
		}

		internal override int TrackId
		{
			// The value is read again on each access; the view does not keep it.
			get { return ResourceBinaryReader.ReadInt32(30864); }
		}

		public override void Load(LoadContext ptr)
		{
			// Read before the query below, because the filter lambda captures _activeClub.
			_activeClub = ((Settings_Game)Settings_Game.Instance).ActiveClub;

			// The query runs outside the try, so an exception here is not logged by the catch
			// below.
			list = ((GameContext2)GameContext).Transfers.GetDataSet(t => t.Club == _activeClub);
			try
			{
				// Columns are built even when the list is null or empty; in that case no source is
				// bound and nothing is selected.
				initializeGridView();
				if (list != null && list.Count > 0)
				{
					this.AffiliatedClubsList.ItemsSource = list;
					// Setting SelectedIndex from -1 to 0 raises the list's SelectionChanged event.
					this.AffiliatedClubsList.SelectedIndex = 0;
				}
			}
			catch (Exception e) { ErrorLogger.Log(ErrorCategories.APP, e); }
			
		}

		private void initializeGridView()
		{
			try
			{
				//remove the default column
				this.TransferGrid.Columns.Clear();
				GridViewColumn gridViewColumn;

				//Transfer Type
				gridViewColumn = new GridViewColumn();
				gridViewColumn.Header = "Type";
				// Only this column and the Edition column convert their values; the other columns
				// show the bound property as it is.
				Binding dataBinding = new Binding("TrTy");
				dataBinding.Converter = new TransferTypeToStringConverter();
				gridViewColumn.DisplayMemberBinding = dataBinding;
				this.TransferGrid.Columns.Add(gridViewColumn);

				//Player Name
				gridViewColumn = new GridViewColumn();
				gridViewColumn.Header = "Player";
				gridViewColumn.DisplayMemberBinding = new Binding("PlNa");
				this.TransferGrid.Columns.Add(gridViewColumn);

				//Position
				gridViewColumn = new GridViewColumn();
				gridViewColumn.Header = "Position";
				gridViewColumn.DisplayMemberBinding = new Binding("PlPo");
				this.TransferGrid.Columns.Add(gridViewColumn);

				//Value
				gridViewColumn = new GridViewColumn();
				gridViewColumn.Header = "Value";
				gridViewColumn.DisplayMemberBinding = new Binding("Value");
				this.TransferGrid.Columns.Add(gridViewColumn);

                //Edition
                gridViewColumn = new GridViewColumn();
                gridViewColumn.Header = "E";
                gridViewColumn.DisplayMemberBinding = new Binding("Edition")
                {
                    Converter = new CoreUI.CommonConverters.EditionColorConverter(),
                };
                this.TransferGrid.Columns.Add(gridViewColumn);
			}
			catch (Exception e) { Logger.LogError(ErrorCategories.APP, e); }
		}

		private void listAffClubs_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// An index of -1 means nothing is selected, so nothing is reset.
			if (AffiliatedClubsList.SelectedIndex != -1)
				resetClubDetails(AffiliatedClubsList.SelectedIndex);
		}

		private void resetClubDetails()
		{
			AffiliatedClubsList.Items.Clear();
			ProposalView details = new ProposalView();
			// FindResource searches the application resources, and the cast requires the resource
			// to be a SolidColorBrush.
			details.Background = (SolidColorBrush)Application.Current.FindResource("ProposalBackgroundBrush");
			details.logoImage.Visibility = Visibility.Visible;
			int index = this.AffiliatedClubsList.Items.Add(details);
		}
	}
}
