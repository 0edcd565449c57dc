using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using Norvatec.Framework.ActionsCenter;

namespace App.Views
{
    /// <summary>
    /// Editing the actions of a preset, loading a preset from XML, and keeping presets and actions
    /// in ActionManager.
    /// </summary>
    internal sealed partial class ActionsEditorWindow
    {
        /// <summary>
        /// The kinds of object ActionManager performs actions on (the destinations of the menus
        /// that list actions); an action of a preset names its object of that kind by id.
        /// </summary>
        private static readonly DestinationType[] ObjectKinds =
        {
            DestinationType.Player, DestinationType.STAFF, DestinationType.StaffsHashStaffPosition,
            DestinationType.StaffPositionStaffsHash, DestinationType.CLUB, DestinationType.NATION,
            DestinationType.CITY, DestinationType.Freezer
        };

        /// <summary>True when the destination names its object by id: a kind of object or a "link" type.</summary>
        private static bool TakesObjectId(DestinationType destination)
        {
            return Array.IndexOf(ObjectKinds, destination) >= 0 || destination.ToString().EndsWith("Link");
        }

        /// <summary>
        /// Shows the object value box for the chosen destination type: a kind of object or a "link"
        /// type refers to an object by its id, the others take a value. The current action takes
        /// the type.
        /// </summary>
        private void UpdateObjectValueFields()
        {
            object selected = this.cmbObjectType.SelectedItem;
            this.txtObjectValue.IsEnabled = selected != null;
            bool isLink = selected is DestinationType && TakesObjectId((DestinationType)selected);
            this.lblObjectValue.Content = isLink
                ? StringLocalizer.GetString("ACTMAN_OBJECT_ID", "Object ID")
                : StringLocalizer.GetString("ACTMAN_OBJECT_VALUE", "Value");
            if (this._currentSelectedAction != null && selected is DestinationType)
                this._currentSelectedAction.DestinationType = (DestinationType)selected;
        }

        /// <summary>
        /// Copies the picked command into the editor as the start of a new action.
        /// </summary>
        private void listCommands_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FMAction command = this.listCommands.SelectedItem as FMAction;
            if (command == null)
                return;
            this.txtDescription.Text = command.Description ?? string.Empty;
            this.txtActionName.Text = command.Name ?? string.Empty;
            this.cmbObjectType.SelectedItem = command.DestinationType;
            SelectActionType(command);
        }

        /// <summary>Shows the action's type in the action-type box; nothing picked when it has none.</summary>
        private void SelectActionType(FMAction action)
        {
            ActionTypes type;
            if (action.TryGetType(out type))
                this.cmbActionType.SelectedItem = type;
            else
                this.cmbActionType.SelectedIndex = -1;
        }

        /// <summary>
        /// Shows the picked action of the preset in the editor.
        /// </summary>
        private void listActions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FMAction action = this.listActions.SelectedItem as FMAction;
            if (action == null)
                return;
            this._currentSelectedAction = action;
            this._isNewAction = false;
            this.txtActionName.Text = action.Name ?? string.Empty;
            this.txtObjectValue.Text = action.ObjectValue ?? string.Empty;
            this.txtNotes.Text = action.Description ?? string.Empty;
            this.cmbObjectType.SelectedItem = action.DestinationType;
            SelectActionType(action);
            this.cmbCategory.SelectedItem = action.Category;
            this.chkEnabled.IsChecked = action.Enabled;
        }

        /// <summary>
        /// The typed value goes to the current action; for a destination that names its object by
        /// id it is also the object's id.
        /// </summary>
        private void txtObjectValue_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this._currentSelectedAction == null)
                return;
            this._currentSelectedAction.ObjectValue = this.txtObjectValue.Text;
            int id;
            if (TakesObjectId(this._currentSelectedAction.DestinationType) && int.TryParse(this.txtObjectValue.Text, out id))
                this._currentSelectedAction.ObjectId = id;
        }

        /// <summary>Lists ActionManager's actions again, with those just kept.</summary>
        private void RebindCommands()
        {
            this.listCommands.ItemsSource = null;
            this.listCommands.ItemsSource = ActionManager.Actions;
        }

        private void RebindActions()
        {
            this.listActions.ItemsSource = null;
            if (this._exporter.Value != null)
                this.listActions.ItemsSource = this._exporter.Value.Preset.Actions;
        }

        /// <summary>
        /// Writes the editor's fields into the current action, adds it to the preset when it is
        /// new, and keeps it among ActionManager's actions (the menus list them).
        /// </summary>
        private void btnSaveAction_Click(object sender, RoutedEventArgs e)
        {
            if (this._currentSelectedAction == null)
                this._currentSelectedAction = new FMAction();
            FMAction action = this._currentSelectedAction;
            action.Name = this.txtActionName.Text;
            action.ObjectValue = this.txtObjectValue.Text;
            action.Description = this.txtNotes.Text;
            if (this.cmbObjectType.SelectedItem is DestinationType)
                action.DestinationType = (DestinationType)this.cmbObjectType.SelectedItem;
            int id;
            if (TakesObjectId(action.DestinationType) && int.TryParse(action.ObjectValue, out id))
                action.ObjectId = id;
            if (this.cmbActionType.SelectedItem is ActionTypes)
                action.Type = this.cmbActionType.SelectedItem.ToString();
            action.Category = this.cmbCategory.SelectedItem as string;
            action.Enabled = this.chkEnabled.IsChecked == true;
            if (this._exporter.Value == null)
                this._exporter = new KeyValuePair<string, ActionManagerExporter>("", new ActionManagerExporter());
            if (this._isNewAction && !this._exporter.Value.Preset.Actions.Contains(action))
                this._exporter.Value.Preset.Actions.Add(action);
            this._isNewAction = false;
            ActionManager.AddAction(action);
            RebindCommands();
            RebindActions();
            this.listActions.SelectedItem = action;
        }

        /// <summary>
        /// Takes the current action out of the preset.
        /// </summary>
        private void btnDeleteAction_Click(object sender, RoutedEventArgs e)
        {
            if (this._currentSelectedAction == null || this._exporter.Value == null)
                return;
            this._exporter.Value.Preset.Actions.Remove(this._currentSelectedAction);
            this._currentSelectedAction = null;
            this._isNewAction = true;
            this.txtActionName.Text = "";
            this.txtObjectValue.Text = "";
            RebindActions();
        }

        /// <summary>
        /// Opens a preset from an XML file; a named one is added to ActionManager's presets.
        /// </summary>
        private void btnLoadXML_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.DefaultExt = ".xml";
            dialog.Filter = "XML (*.xml)|*.xml";
            if (dialog.ShowDialog(this) != true)
                return;
            ActionManagerExporter exporter;
            XmlSerializer serializer = new XmlSerializer(typeof(ActionManagerExporter));
            using (Stream stream = File.OpenRead(dialog.FileName))
                exporter = (ActionManagerExporter)serializer.Deserialize(stream);
            if (exporter.Preset == null)
                exporter.Preset = new ActionPreset();
            if (!string.IsNullOrWhiteSpace(exporter.Preset.Name))
            {
                ActionManager.SavePreset(exporter.Preset);
                RebindCommands();
            }
            this._exporter = new KeyValuePair<string, ActionManagerExporter>(dialog.FileName, exporter);
            this.txtTitle.Text = exporter.Preset.Name ?? string.Empty;
            this.chkEnabled.IsChecked = exporter.Preset.Enabled;
            this._currentSelectedAction = null;
            this._isNewAction = true;
            RebindActions();
        }

        /// <summary>
        /// Keeps the preset in edit, under its title, among ActionManager's presets (the user's
        /// actions file), where hot keys, the web service and a restart find it.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (this._exporter.Value == null || string.IsNullOrWhiteSpace(this.txtTitle.Text))
                return;
            this._exporter.Value.Preset.Name = this.txtTitle.Text.Trim();
            ActionManager.SavePreset(this._exporter.Value.Preset);
            RebindCommands();
        }
    }
}
