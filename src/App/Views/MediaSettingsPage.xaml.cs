/*
 * Editor page that fills its controls from a MediaSource looked up in the load context and writes
 * three enum choices back on save. Load first calls linkMe to fill the three combo boxes with enum
 * values and labels, then copies the object's fields into text boxes, selections and list sources.
 * Save copies back the style, layer and period selections, but only after Load has stored the
 * object.
 */
namespace App.Views
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class MediaSettingsPage : EditorControlBase
    {
        /// <summary>
        /// Set by Load; stays null if the lookup fails, which makes Save skip writing back.
        /// </summary>
        private MediaSource media;
        public MediaSettingsPage()
        {
            this.InitializeComponent();
        }

        internal override int TrackId
        {
            get
            {
                return 333;
            }
        }

        public override void Load(LoadContext ptr)
        {
            // Must run before the SelectedValue assignments below, since those match against the
            // items' Key; clearing first keeps repeated loads from duplicating items.
            this.linkMe();
            try
            {
                // The lookup key is the runtime class name, "MediaSettingsPage".
                this.media = ptr.Get<MediaSource>(this.GetType().Name);
                this.startTextBox.Text = Convert.ToString(this.media.Title);
                this.endTextBox.Text = Convert.ToString(this.media.Source);
                this.sizeTextBox.Text = Convert.ToString(this.media.Length);
                this.styleComboBox.SelectedValue = this.media.Style;
                this.periodComboBox.SelectedValue = this.media.Period;
                this.scopeComboBox.SelectedValue = this.media.Layer;
                this.scopesListBox.ItemsSource = this.media.Scopes;
                this.stylesListBox.ItemsSource = this.media.Styles;
            }
            catch (Exception exception)
            {
                // Controls filled before the failure keep their new values.
                System.Windows.MessageBoxResult result = System.Windows.MessageBox.Show(exception.ToString());
            }
        }

        public override string Save()
        {
            if (this.media != null)
            {
                ReflectionHelpers.RecordSave(7, this);
                // The index check avoids unboxing a null SelectedValue when nothing is chosen.
                if (this.styleComboBox.SelectedIndex >= 0) this.media.Style = (MediaStyle)this.styleComboBox.SelectedValue;
                if (this.scopeComboBox.SelectedIndex >= 0) this.media.Layer = (MediaScope)this.scopeComboBox.SelectedValue;
                if (this.periodComboBox.SelectedIndex >= 0) this.media.Period = (MediaPeriod)this.periodComboBox.SelectedValue;
            }
            // The saved message is returned even when nothing was written.
            return ResourceText.GetString("Media_Saved");
        }

        private void linkMe()
        {
            this.periodComboBox.Items.Clear();
            foreach (MediaPeriod period in Enum.GetValues(typeof(MediaPeriod)))
            {
                // The regex puts a space between a lowercase letter or digit and the next capital,
                // so "OnceDaily" becomes "Once Daily"; that text is the second argument to
                // GetString.
                this.periodComboBox.Items.Add(new KeyValuePair<MediaPeriod, string>(period, ResourceText.GetString("MediaPeriod_" + period.ToString() + "_Label", System.Text.RegularExpressions.Regex.Replace(period.ToString(), "(?<=[a-z0-9])(?=[A-Z])", " "))));
            }
            // The list shows the label (Value), while SelectedValue yields the enum (Key).
            this.periodComboBox.DisplayMemberPath = "Value";
            this.periodComboBox.SelectedValuePath = "Key";
            this.scopeComboBox.Items.Clear();
            foreach (MediaScope scope in Enum.GetValues(typeof(MediaScope)))
            {
                this.scopeComboBox.Items.Add(new KeyValuePair<MediaScope, string>(scope, ResourceText.GetString("MediaScope_" + scope.ToString() + "_Label", System.Text.RegularExpressions.Regex.Replace(scope.ToString(), "(?<=[a-z0-9])(?=[A-Z])", " "))));
            }
            this.scopeComboBox.DisplayMemberPath = "Value";
            this.scopeComboBox.SelectedValuePath = "Key";
            this.styleComboBox.Items.Clear();
            foreach (MediaStyle style in Enum.GetValues(typeof(MediaStyle)))
            {
                this.styleComboBox.Items.Add(new KeyValuePair<MediaStyle, string>(style, ResourceText.GetString("MediaStyle_" + style.ToString() + "_Label", System.Text.RegularExpressions.Regex.Replace(style.ToString(), "(?<=[a-z0-9])(?=[A-Z])", " "))));
            }
            this.styleComboBox.DisplayMemberPath = "Value";
            this.styleComboBox.SelectedValuePath = "Key";
        }
    }
}
