/*
 * Edits a ClubDebt in a WPF user control: the host sets TargetDebt and then calls LoadData.
 * LoadData fills the loan-source combo box with a fixed set of options, binds the amount text box
 * to BorrowedAmount, selects the current lender and writes the due date as text. Any exception
 * during loading is logged under the GUI category rather than thrown, and a null TargetDebt leaves
 * the controls untouched.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    ///     Interaction logic for ClubDebtEditor.xaml
    /// </summary>
    internal sealed partial class ClubDebtEditor : UserControl
    {
        /// <summary>
        /// Set from a resource flag at construction; this class never reads it after that.
        /// </summary>
        public bool _isTeamManager;
        /// <summary>
        /// Must be assigned before LoadData is called, because a null value makes LoadData do
        /// nothing.
        /// </summary>
        public ClubDebt TargetDebt;

        public ClubDebtEditor()
        {
            _isTeamManager = ResourceBinaryReader.ReadInt32(16516) != 0;
            TargetDebt = null;

            InitializeComponent();
        }

        public void LoadData()
        {
            try
            {
                if (TargetDebt != null)
                {
                    // The list is filled first so the combo box already holds its items and value
                    // path when SelectedValue is set below; against an empty list the selection
                    // would find no match.
                    populateMoneyBorrowedFrom();

                    ValueTextBox.DataContext = TargetDebt;

                    TextBox moneyBorrowed = ValueTextBox;
                    // TextBox.Text binds two-way by default, so edits flow back to
                    // TargetDebt.BorrowedAmount. The update trigger and display format both come
                    // from resources.
                    Binding bMoneyBorrowed = new Binding("BorrowedAmount");
                    bMoneyBorrowed.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(16448);
                    bMoneyBorrowed.StringFormat = ResourceStringReader.ReadString(38427);

                    moneyBorrowed.SetBinding(TextBox.TextProperty, bMoneyBorrowed);

                    // Matched against each item's Key, because populateMoneyBorrowedFrom sets
                    // SelectedValuePath to Key.
                    LoanSourceComboBox.SelectedValue = TargetDebt.BorrowedFrom;

                    LoanSourceLabel.Visibility = ResourceBinaryReader.ReadInt32(16452) != 0 ? Visibility.Visible : Visibility.Collapsed;

                    TextBox returnByDate = DateTextBox;
                    // The date is written once as plain text with the year first and a 24-hour
                    // clock. It is not bound, so editing this box does not change TargetDebt here.
                    returnByDate.Text =
                        TargetDebt.ReturnByDate.ToString("yyyy-MM-dd HH:mm", new CultureInfo(ResourceStringReader.ReadString(139)));
                }
            }
            catch (Exception ex)
            {
                // The context is set before Log so the logged entry carries this description.
                ErrorLogger.SetContext("Error in MoneyBorrowedControl.MoneyBorrowedControl_Loaded");
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
        }

        /// <summary>
        /// Rebuilds the lender list from scratch, and clearing first keeps repeated LoadData calls
        /// from duplicating entries. Each item pairs a MoneyLoanedFrom value read from resources
        /// with a localized label, and the order of the Add calls is the display order.
        /// </summary>
        private void populateMoneyBorrowedFrom()
        {
            LoanSourceComboBox.Items.Clear();

            int index = LoanSourceComboBox.Items.Add(new KeyValuePair<MoneyLoanedFrom, string>(
                (MoneyLoanedFrom)ResourceBinaryReader.ReadInt32(16464),
                ResourceText.GetString("MoneyBorrowedFrom_AbramovicPocket")));

            index = LoanSourceComboBox.Items.Add(new KeyValuePair<MoneyLoanedFrom, string>(
                (MoneyLoanedFrom)ResourceBinaryReader.ReadInt32(16468),
                ResourceText.GetString("MoneyBorrowedFrom_GlazerPocket")));

            index = LoanSourceComboBox.Items.Add(new KeyValuePair<MoneyLoanedFrom, string>(
                (MoneyLoanedFrom)ResourceBinaryReader.ReadInt32(16472),
                ResourceText.GetString("MoneyBorrowedFrom_TravellerPocket")));

            index = LoanSourceComboBox.Items.Add(new KeyValuePair<MoneyLoanedFrom, string>(
                (MoneyLoanedFrom)ResourceBinaryReader.ReadInt32(16476),
                ResourceText.GetString("MoneyBorrowedFrom_SponsorsPocket")));

            index = LoanSourceComboBox.Items.Add(new KeyValuePair<MoneyLoanedFrom, string>(
                (MoneyLoanedFrom)ResourceBinaryReader.ReadInt32(16480),
                ResourceText.GetString("MoneyBorrowedFrom_LocalBank")));

            index = LoanSourceComboBox.Items.Add(new KeyValuePair<MoneyLoanedFrom, string>(
                (MoneyLoanedFrom)ResourceBinaryReader.ReadInt32(16484),
                ResourceText.GetString("MoneyBorrowedFrom_Friend")));

            LoanSourceComboBox.Items.Add(new KeyValuePair<MoneyLoanedFrom, string>(
                (MoneyLoanedFrom)ResourceBinaryReader.ReadInt32(16488),
                ResourceText.GetString("MoneyBorrowedFrom_EuropeanBank")));

            index = LoanSourceComboBox.Items.Add(new KeyValuePair<MoneyLoanedFrom, string>(
                (MoneyLoanedFrom)ResourceBinaryReader.ReadInt32(16492),
                ResourceText.GetString("MoneyBorrowedFrom_BlackmarketTrading")));

            // The combo box shows each pair's Value text, while SelectedValue reads and writes its
            // Key, the MoneyLoanedFrom value.
            LoanSourceComboBox.DisplayMemberPath = "Value";
            LoanSourceComboBox.SelectedValuePath = "Key";
        }
    }
}
