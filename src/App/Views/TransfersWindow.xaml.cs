/*
 * A WPF editor view that lists transfers in a ListView and lets the user sort it by clicking
 * column headers, copy the IDs of selected rows, and add selected transfers to new or existing
 * shortlists through context menus. Selecting a row stores it in _currentTransferInfo and
 * refreshes the buyers. The apply-filter button re-runs the buyer selection handler unless
 * ShowingPlayers is set. Sort state survives between header clicks in two fields that the sorting
 * helper reads and then overwrites.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class TransfersWindow : EditorControlBase
    {
        /// <summary>
        /// ShowingPlayers is set before InitializeComponent, so it already holds false when
        /// handlers wired in XAML first run. The list's columns are built afterwards.
        /// </summary>
        public TransfersWindow()
        {
            ShowingPlayers = false;
            InitializeComponent();
            // Both menus attach to transfersList, so these calls must follow InitializeComponent,
            // which assigns that named element.
            ReflectionHelpers.AddCopyIdMenu(transfersList, MenuCopyID_Click);
            ReflectionHelpers.AddShortlistMenu(transfersList, MenuAddToNewShortlist_Click, MenuAddToExistingShortlist_Click, MenuPlayerAddToShortList);
            BuildColumns();
        }

        /// <summary>
        /// Getter-only and created once, so bindings see items being added and removed, but the
        /// collection instance itself is never replaced.
        /// </summary>
        public ObservableCollection<TransferViewModel> GameCollection { get; } = new ObservableCollection<TransferViewModel>();

        /// <summary>
        /// A plain mutable holder: the byte fields cap at 255 and the short fields at 32767.
        /// </summary>
        public sealed class PlayerRecord
        {
            public int Pointer { get; set; }
            public string Name { get; set; }
            public short CurrentAbility { get; set; }
            public short PotentialAbility { get; set; }
            public string Nation { get; set; }
            public short Age { get; set; }
            public byte IntCaps { get; set; }
            public byte IntGoals { get; set; }
            public byte S21Caps { get; set; }
            public byte S21Goals { get; set; }
        }

        /// <summary>
        /// Holds the selected row, or null when nothing is selected, because casting a null
        /// SelectedItem yields null.
        /// </summary>
        private TransferViewModel _currentTransferInfo;

        private Transfer _transfer;

        private Player _player;

        private Team _team;

        private Team _fromTeam;

        /// <summary>
        /// While true, the apply-filter button does nothing.
        /// </summary>
        private bool ShowingPlayers;

        private List<TransferRecord> _transferRecords;

        /// <summary>
        /// Starts as Ascending, the enum's default value, and is replaced by DoSorting on each
        /// header click.
        /// </summary>
        private ListSortDirection _sortDirection;

        /// <summary>
        /// Starts as null, so the first click has no previous header to compare against.
        /// </summary>
        private GridViewColumnHeader _columnHeaderLastSorted;

        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            // The current sort state goes in and the updated state comes back through the out
            // parameters, so a second click on the same header can compare against it.
            ReflectionHelpers.DoSorting(sender, e, _columnHeaderLastSorted, _sortDirection, sender as ListView, out _columnHeaderLastSorted, out _sortDirection);
        }

        /// <summary>
        /// Each combo box is cleared before it is filled, so calling this more than once does not
        /// duplicate entries. DisplayMemberPath shows the localized text, and SelectedValuePath
        /// makes SelectedValue return the key.
        /// </summary>
        private void RefreshQueryAppliedParameters()
        {
            buyerComboBox.Items.Clear();
            // The enum is cast to byte, so this box's SelectedValue is a byte rather than a
            // TransferQueryAppliedObjectType, and readers must compare against casts.
            buyerComboBox.Items.Add(new KeyValuePair<byte, string>((byte)TransferQueryAppliedObjectType.All, Languages.WordsAndExpressions.General.GetWord("ALL")));
            buyerComboBox.Items.Add(new KeyValuePair<byte, string>((byte)TransferQueryAppliedObjectType.Team, Languages.WordsAndExpressions.Teams.GetWord("TEAM")));
            buyerComboBox.Items.Add(new KeyValuePair<byte, string>((byte)TransferQueryAppliedObjectType.Player, Languages.WordsAndExpressions.Players.GetWord("PLAYER")));
            buyerComboBox.DisplayMemberPath = "Value";
            buyerComboBox.SelectedValuePath = "Key";

            playerComboBox.Items.Clear();
            // Here the keys stay TeamStatus values, so SelectedValue returns a TeamStatus.
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.NoStatus, Languages.WordsAndExpressions.General.GetWord("NO_STATUS")));
            // The Unknown status is the one shown with the TRANSFERRED word.
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.Unknown, Languages.WordsAndExpressions.TransferStatuses.GetWord("TRANSFERRED")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.Pressurise, Languages.WordsAndExpressions.TransferStatuses.GetWord("PRESSURIZING")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.BidAccepted, Languages.WordsAndExpressions.TransferStatuses.GetWord("BID_ACCEPTED")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.BidAcceptedSold, Languages.WordsAndExpressions.TransferStatuses.GetWord("BID_ACCEPTED_(PLAYER_SOLD)")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.BidRejected, Languages.WordsAndExpressions.TransferStatuses.GetWord("BID_REJECTED")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.InterestedToBuy, Languages.WordsAndExpressions.TransferStatuses.GetWord("INTERESTED")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.Negotiate, Languages.WordsAndExpressions.TransferStatuses.GetWord("NEGOTIATING")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.TransferOffered, Languages.WordsAndExpressions.TransferStatuses.GetWord("TRANSFER_OFFERED")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.AllOffersPossible, Languages.WordsAndExpressions.TransferStatuses.GetWord("ALL_OFFERS")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.AcceptableOffersPossible, Languages.WordsAndExpressions.TransferStatuses.GetWord("ACCEPTABLE_OFFERS")));
            playerComboBox.Items.Add(new KeyValuePair<TeamStatus, string>(TeamStatus.NoTransferOffersPossible, Languages.WordsAndExpressions.TransferStatuses.GetWord("NO_OFFERS")));
            playerComboBox.DisplayMemberPath = "Value";
            playerComboBox.SelectedValuePath = "Key";
        }

        private void MenuPlayerAddToShortList(object sender, RoutedEventArgs e)
        {
            string listName = ReflectionHelpers.AddTransferToShortList(transfersList, e);
        }

        private void MenuAddToExistingShortlist_Click(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.AddMultiTransferToExistingShortlist(transfersList);
        }

        private void MenuAddToNewShortlist_Click(object sender, RoutedEventArgs e)
        {
            string value = ReflectionHelpers.AddMultiTransferToNewShortlist(transfersList);
        }

        private void MenuCopyID_Click(object sender, RoutedEventArgs e)
        {
            // With no selection, nothing is copied and the clipboard is left untouched.
            if (transfersList.SelectedItems != null && transfersList.SelectedItems.Count > 0)
            {
                IList certainTransferInfos = transfersList.SelectedItems;
                // Cast throws an InvalidCastException when enumerated if any selected item is not
                // a TransferViewModel.
                var transferInfos = certainTransferInfos.Cast<TransferViewModel>();
                // Puts one ID per line. For example, two selected rows give "id1" and "id2" joined
                // by Environment.NewLine, with no trailing newline.
                string infoToCopy = string.Join(Environment.NewLine, transferInfos.Select(x => x.Pointer.ToTransferID()));
                ReflectionHelpers.CopyToClipboard(infoToCopy);
            }
        }
        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }
        private void transfersList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A direct cast, so a selected item of any other type throws here.
            _currentTransferInfo = (TransferViewModel)transfersList.SelectedItem;
            RefreshBuyers();
        }

        private void btnApplyFilter_Click(object sender, RoutedEventArgs e)
        {
            // Calls the buyers handler directly, passing synthetic args with empty removed and
            // added lists and this window as sender, so it runs as if the buyer selection had
            // changed.
            if (ShowingPlayers == false) cmbBuyers_SelectionChanged(this, new SelectionChangedEventArgs(Selector.SelectionChangedEvent, new object[0], new object[0]));
        }

        /// <summary>The number boxes take digits only.</summary>
        private void NumberTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // All returns true for empty text, so empty input is let through. char.IsDigit also
            // accepts Unicode decimal digits outside 0–9.
            e.Handled = !e.Text.All(char.IsDigit);
        }

        private void btnNewClausule_Click(object sender, RoutedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Shows the full exception text, including its stack trace, before logging it
                // under the Transfers error category.
                MessageBoxResult result = MessageBox.Show(ex.ToString());
                ErrorCategories.Transfers.Error(ex);
            }
        }
    }
}
