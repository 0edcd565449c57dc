/*
 * Lets the user choose attributes for one player position into two lists, Selected and Ad, taken
 * from a tree of attribute groups, and stores both lists per position. Load fills the tree from
 * six attribute types, then the position combo, then the filters. Adding an attribute hides its
 * tree node so it can't be picked again, and ResetItems makes every node visible again. Save
 * writes the ids from both lists under the current position field into RelationFilterStore and
 * persists them. InitializeComponent must run first, because it sets the control fields that every
 * method here uses.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Norvatec.Framework;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for PositionEditorPage.xaml
    /// </summary>
    partial class PositionEditorPage : TeamPageBase
    {
        // Constructor
        public PositionEditorPage()
        {
            // InitializeComponent loads the markup and sets the control fields and event handlers
            // through Connect, and its guard makes any second call do nothing.
            InitializeComponent();            
        }

        #region TeamPageBase implementation

        internal override int TrackId
        {
            get { return 1155; }
        }
        
        #region Loading
        public override void Load(LoadContext ptr)
        {
            // An exception in any step is logged and swallowed, so the steps after it are skipped
            // and the page stays partly filled.
            try
            {
                LoadTreeView( AvailableTree );

                LoadComboBox( );
               
                LoadFilters( );
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.ToString());
            }

        }

        private void LoadComboBox()
        {
            // Clearing first keeps a repeated load from adding the entries twice.
            PositionsCombo.Items.Clear();
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.Goalkeeper, StringLocalizer.Translate("GoalKeeper")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.Defender, StringLocalizer.Translate("Defender")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.Midfielder, StringLocalizer.Translate("Midfielder")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.DefensiveMidfielder, StringLocalizer.Translate("Defensive Midfielder")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.OffensiveMidfielder, StringLocalizer.Translate("Offensive Midfielder")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.Forward, StringLocalizer.Translate("Forward")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.LeftDefender, StringLocalizer.Translate("Left Defender")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.RightDefender, StringLocalizer.Translate("Right Defender")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.RightMidfielder, StringLocalizer.Translate("Right Midfielder")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.LeftMidfielder, StringLocalizer.Translate("Left Midfielder")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.CentreDefender, StringLocalizer.Translate("Centre Defender")));
            PositionsCombo.Items.Add(new KeyValuePair<EnumPlayerGeneralPositions, string>(EnumPlayerGeneralPositions.AttackingMidfielder, StringLocalizer.Translate("Offensive Midfielder")));

            // The combo shows each translated Value, while SelectedValue returns the enum Key.
            PositionsCombo.DisplayMemberPath = "Value";
            PositionsCombo.SelectedValuePath = "Key";

            // Index 5 is the sixth entry added, Forward, which matches the default of the position
            // field.
            PositionsCombo.SelectedIndex = 5; //Forward

        }
        private void LoadTreeView( TreeView treeAvaiable )
        {
            treeAvaiable.Items.Clear( );
            // The as cast leaves itemColor null if the resource is missing or isn't a
            // SolidColorBrush.
            itemColor = Application.Current.TryFindResource("ItemBackground") as SolidColorBrush;
            Load( typeof( GoalKeeperAttributes ) , treeAvaiable );
            Load( typeof( HiddenAttributes ) , treeAvaiable );
            Load( typeof( MentalAttributes ) , treeAvaiable );
            Load( typeof( PersonalityAttributes ) , treeAvaiable );
            Load( typeof( PhysicalAttributes ) , treeAvaiable );
            Load( typeof( TechnicalAttributes ) , treeAvaiable );
        }
        #endregion

        #region Saving
        public override string Save()
        {
            // Removing first means Add never meets an existing entry for this position, so each
            // save replaces that position's list; Db1 takes the AdList ids and Db takes the
            // SelectedList ids.
            RelationFilterStore.RelationFilterDb1.Remove(position);
            RelationFilterStore.RelationFilterDb1.Add(position, GetIds(AdList));

            RelationFilterStore.RelationFilterDb.Remove(position);
            RelationFilterStore.RelationFilterDb.Add(position, GetIds(SelectedList));

            // Persisting runs only after both stores are updated, so the saved state holds both
            // lists.
            RelationFilterStore.SaveRelationshipFilterOption();

            return "norvatec://RelationPredict/";
        }
        #endregion
        #endregion

        #region Helper Methods

        private bool ListContains( object tag , ListBox lis )
        {
            // Tags are compared with == on object, which is reference equality, so only the same
            // tag instance counts as a match.
            foreach( ListBoxItem item in lis.Items )
            {
                if( item.Tag == tag )
                {
                    return true;
                }
            }
            return false;
        }

        private void AddItemSelected( ListBox lis , TreeView treeAvaiable )
        {
            bool canAdd;
            // An item qualifies only if it is selected, has a Tag and is still visible, so nodes
            // without a Tag and nodes already added are refused.
            if( treeAvaiable.SelectedItem != null && ( treeAvaiable.SelectedItem as TreeViewItem ).Tag != null )
                canAdd = ( treeAvaiable.SelectedItem as TreeViewItem ).Visibility == Visibility.Visible;
            else
                canAdd = false;

            if( canAdd )
            {
                ( treeAvaiable.SelectedItem as TreeViewItem ).Visibility = Visibility.Collapsed;
                ListBoxItem item = new ListBoxItem();
                item.Content = ( treeAvaiable.SelectedItem as TreeViewItem ).Header;
                item.Tag = ( treeAvaiable.SelectedItem as TreeViewItem ).Tag;
                lis.Items.Add( item );
            }
        }

        private void treeAvaiable_PreviewMouseDoubleClick( object sender , MouseButtonEventArgs e )
        {

        }

        private void btnAdd_Click( object sender , RoutedEventArgs e )
        {
            AddItemSelected( SelectedList , AvailableTree );
        }

        private void btnRemove_Click( object sender , RoutedEventArgs e )
        {
            RemoveItem( SelectedList , AvailableTree );
        }

        private void listSelected_PreviewKeyUp( object sender , KeyEventArgs e )
        {
            if( e.Key == Key.Delete )
            {
                // SelectedList and AdList both use this handler, so sender picks which list is
                // affected, and SelectedList is used when sender is not a ListBox.
                RemoveItem( ( sender as ListBox ) ?? SelectedList , AvailableTree );
            }
        }

        private void ResetItems( ItemCollection items )
        {
            // Walks the tree depth first and makes each node at every level visible again, undoing
            // the collapse done by AddItemSelected.
            foreach( TreeViewItem item in items )
            {
                item.Visibility = Visibility.Visible;
                if( item.HasItems )
                {
                    ResetItems( item.Items );
                }
            }
        }

        private void btnAdd_Ad_Click(object sender, RoutedEventArgs e)
        {
            AddItemSelected(AdList, AvailableTree);
        }

        private void btnRemove_Ad_Click(object sender, RoutedEventArgs e)
        {
            RemoveItem(AdList, AvailableTree);
        }
        #endregion
    }
}
