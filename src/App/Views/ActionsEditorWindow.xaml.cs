/*
 * Editor window for actions and presets backed by the static ActionManager. ResetEditor fills the
 * object-type and action-type combo boxes and binds the command and category lists, and the button
 * handlers build on that state: a new action or preset picks first entries from those lists, new
 * categories go into ActionManager, and Search stores the search-all choice before closing with a
 * positive dialog result. The fields hold the preset being edited and the action chosen within it.
 */
using System;
using System.Windows;
using Norvatec.Framework.ActionsCenter;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using Norvatec.Framework.ActionsCenter.XML;

namespace App.Views {

    internal sealed partial class ActionsEditorWindow : OverlayWindow {

        #region Fields
        /// <summary>
        /// Replaced by btnNewPreset_Click with a fresh exporter, whose Preset.Actions then feeds
        /// listActions.
        /// </summary>
        private KeyValuePair<string, ActionManagerExporter> _exporter = new KeyValuePair<string, ActionManagerExporter>();
        /// <summary>
        /// Null while no action is being edited; btnNewAction_Click sets a new FMAction here.
        /// </summary>
        private FMAction _currentSelectedAction = null;
        private bool _isNewAction = true;
        #endregion
        #region Constructors
        public ActionsEditorWindow()
        {
            this.InitializeComponent();
            // Hidden, but ResetEditor still loads its state from ActionManager.SearchAll and
            // btnSearch_Click writes it back, so the setting survives unchanged.
            this.chkSearchAll.Visibility = Visibility.Collapsed;
        }
        #endregion
        #region Methods

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove only works while the left button is down, so it must run inside this
            // handler; it lets the window be dragged from any point.
            base.DragMove();
        }

        public void ResetEditor()
        {
            this.chkSearchAll.IsChecked = ActionManager.SearchAll;
            this._currentSelectedAction = null;
            this.txtDescription.Text = StringLocalizer.GetString("ACTMAN_WATERMARK_SEARCH");
            this.txtActionName.Text = "";
            this.txtObjectValue.Text = "";

            // Cleared first so that repeated resets don't list each destination type twice. The
            // kinds of object the actions act on come first.
            this.cmbObjectType.Items.Clear();
            foreach (DestinationType kind in ObjectKinds)
                this.cmbObjectType.Items.Add(kind);
            this.cmbObjectType.Items.Add(DestinationType.DFMAbstractSet);
            this.cmbObjectType.Items.Add(DestinationType.DFMAbstractSetLink);
            this.cmbObjectType.Items.Add(DestinationType.DFMAbstract);
            this.cmbObjectType.Items.Add(DestinationType.DFMAbstractLink);
            this.cmbObjectType.Items.Add(DestinationType.DXrefAction);
            this.cmbObjectType.Items.Add(DestinationType.DXrefActionLink);
            this.cmbObjectType.Items.Add(DestinationType.DXrefFavorite);
            this.cmbObjectType.Items.Add(DestinationType.DXrefFavoriteLink);
            this.cmbObjectType.Items.Add(DestinationType.DXrefGlobal);
            this.cmbObjectType.Items.Add(DestinationType.DXrefGlobalLink);
            this.cmbObjectType.Items.Add(DestinationType.DXrefProcess);
            this.cmbObjectType.Items.Add(DestinationType.DXrefProcessLink);

            // The actions ActionManager performs.
            this.cmbActionType.Items.Clear();
            foreach (ActionTypes type in Enum.GetValues(typeof(ActionTypes)))
                this.cmbActionType.Items.Add(type);

            // Clearing ItemsSource before assigning the same collection again makes WPF rebuild
            // the list, so it shows current contents even if the collection does not raise change
            // notices.
            this.listCommands.ItemsSource = null;
            this.listCommands.ItemsSource = ActionManager.Actions;
            // Empty paths make each item show via its ToString, and the selected value is the item
            // itself.
            this.listCommands.DisplayMemberPath = "";
            this.listCommands.SelectedValuePath = "";

            this.cmbCategory.ItemsSource = null;
            this.cmbCategory.ItemsSource = ActionManager.GetCategories();

            this.listCommands.SelectedIndex = 0;
        }

        private void cmbObjectType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.UpdateObjectValueFields();
        }

        private void btnNewAction_Click(object sender, RoutedEventArgs e)
        {
            this._currentSelectedAction = new FMAction();
            this.txtActionName.Text = "ACTMAN_DEFAULTNAME";
            this.txtObjectValue.Text = "";
            // Index 0 assumes ResetEditor has already filled both combo boxes; a change of object
            // type here raises cmbObjectType_SelectionChanged, which refreshes the value fields.
            this.cmbObjectType.SelectedIndex = 0;
            this.cmbActionType.SelectedIndex = 0;
            this._isNewAction = true;
        }

        private void btnNewPreset_Click(object sender, RoutedEventArgs e)
        {
            this.ResetEditor();
            this._exporter = new KeyValuePair<string, ActionManagerExporter>("", new ActionManagerExporter());
            this.listActions.ItemsSource = null;
            this.listActions.ItemsSource = this._exporter.Value.Preset.Actions;
            this._currentSelectedAction = null;
            this.txtDescription.Text = StringLocalizer.GetString("ACTMAN_WATERMARK_SEARCH");
            this.chkEnabled.IsChecked = true;
            // Guards the index against an empty category list.
            if (this.cmbCategory.Items.Count > 0)
            {
                this.cmbCategory.SelectedIndex = 0;
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            bool? nullable = this.chkSearchAll.IsChecked;
            // An unset (null) checkbox state counts as false.
            ActionManager.SearchAll = nullable.HasValue ? nullable.GetValueOrDefault() : false;
            // Setting DialogResult closes a window opened with ShowDialog.
            this.DialogResult = true;
        }

        private void btnNewCategory_Click(object sender, RoutedEventArgs e)
        {
            // Adds the name only when it is not empty and not already a category, then rebinds the
            // combo box and clears the input.
            if (!ActionManager.GetCategories().Contains(this.txtCategoryName.Text.Trim()) && !string.Equals(this.txtCategoryName.Text, "")){ 
                ActionManager.AddCategory(this.txtCategoryName.Text);
                this.cmbCategory.ItemsSource = null;
                this.cmbCategory.ItemsSource = ActionManager.GetCategories();
                this.txtCategoryName.Text = "";
            }
        }
        #endregion

    }
}
