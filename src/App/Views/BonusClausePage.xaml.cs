/*
 * A settings page, derived from EditorControlBase, that fills two combo boxes with key/label pairs
 * and exposes a TrackId. Each pair's key is an integer read from the binary resource at a fixed
 * offset, and its label is a string read from the string resource and then translated. The combo
 * boxes use Key as the selected value and Value as the shown text. The new-clause click handler
 * hides its button and logs any exception instead of letting it propagate.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Windows.Forms;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class BonusClausePage : EditorControlBase
    {
	    private Team _selectedTeam;
        private Player _selectedPlayerContract;
        private Transfer _cycle;
        private Team _secondTeam;

        public BonusClausePage()
        {
            // Loads the XAML-defined controls such as TeamComboBox and StatusComboBox; members
            // that touch those controls need this to have run first.
            InitializeComponent();        
        }

        private void FillComboBoxes()
        {
            // Clearing before adding keeps repeated calls from duplicating entries.
            TeamComboBox.Items.Clear();
            // The Int32 read is narrowed to byte without a range check, so it keeps only the low 8
            // bits; for example, 300 becomes 44.
            TeamComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(33176), ResourceText.Translate(ResourceStringReader.ReadString(114892))));
            TeamComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(33180), ResourceText.Translate(ResourceStringReader.ReadString(34215))));
            TeamComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(33184), ResourceText.Translate(ResourceStringReader.ReadString(34320))));
            TeamComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(33188), ResourceText.Translate(ResourceStringReader.ReadString(34431))));
            TeamComboBox.Items.Add(new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(33192), ResourceText.Translate(ResourceStringReader.ReadString(32364))));
            // With these paths, SelectedValue returns the pair's key and the list shows the
            // translated label.
            TeamComboBox.SelectedValuePath = "Key";
            TeamComboBox.DisplayMemberPath = "Value";

            StatusComboBox.Items.Clear();
            // Casting an int to TeamStatus succeeds even if the number matches no named member of
            // the enum.
            StatusComboBox.Items.Add(new KeyValuePair<TeamStatus, string>((TeamStatus)ResourceBinaryReader.ReadInt32(33196), ResourceText.Translate(ResourceStringReader.ReadString(34542))));
            StatusComboBox.Items.Add(new KeyValuePair<TeamStatus, string>((TeamStatus)ResourceBinaryReader.ReadInt32(33200), ResourceText.Translate(ResourceStringReader.ReadString(34667))));
            StatusComboBox.Items.Add(new KeyValuePair<TeamStatus, string>((TeamStatus)ResourceBinaryReader.ReadInt32(33204), ResourceText.Translate(ResourceStringReader.ReadString(34784))));
            StatusComboBox.Items.Add(new KeyValuePair<TeamStatus, string>((TeamStatus)ResourceBinaryReader.ReadInt32(33208), ResourceText.Translate(ResourceStringReader.ReadString(34909))));
            StatusComboBox.Items.Add(new KeyValuePair<TeamStatus, string>((TeamStatus)ResourceBinaryReader.ReadInt32(33212), ResourceText.Translate(ResourceStringReader.ReadString(35020))));
            StatusComboBox.Items.Add(new KeyValuePair<TeamStatus, string>((TeamStatus)ResourceBinaryReader.ReadInt32(33216), ResourceText.Translate(ResourceStringReader.ReadString(35141))));
            StatusComboBox.Items.Add(new KeyValuePair<TeamStatus, string>((TeamStatus)ResourceBinaryReader.ReadInt32(33220), ResourceText.Translate(ResourceStringReader.ReadString(35262))));
            StatusComboBox.SelectedValuePath = "Key";
            StatusComboBox.DisplayMemberPath = "Value";
        }

        internal override int TrackId
        {
            // Read from the resource on each access rather than cached.
            get { return ResourceBinaryReader.ReadInt32(33224); }
        }

		#region control handlers

		    private void NumberTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
		    {
		    }


        private void btnNewClausule_Click(object sender, RoutedEventArgs e)
        {       
            try
            {
                // Hidden keeps the button's layout space, unlike Collapsed.
                NewClauseButton.Visibility = Visibility.Hidden;
                
            }
            catch(Exception ex)
            {
                // The exception is logged and reported under the General category but not
                // rethrown, so the click event ends normally.
                ErrorLogger.CreateEntry(ex.Message);
                ErrorCategories.General.Error(ex);
            }
                       
        }


		#endregion

    }
}
