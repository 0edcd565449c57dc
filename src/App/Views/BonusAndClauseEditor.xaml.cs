/*
 * Edits one bonus or clause. Callers set selectedClause and then call BindClauseView, which fills
 * the type combo box with the selectable types keyed by enum value, binds the text box to the
 * clause's Value and selects the clause's type. If that type is not selectable, a fallback entry
 * is added for it.
 */
namespace App.Views {
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// Interaction logic for BonusAndClauseEditor.xaml
    /// </summary>
    internal sealed partial class BonusAndClauseEditor : UserControl {
        /// <summary>
        /// The clause being edited. Assign it before calling BindClauseView, because both the
        /// binding and the type selection read it at that moment.
        /// </summary>
        public BonusAndClause selectedClause = BonusAndClause.None;

        public BonusAndClauseEditor() {
            this.InitializeComponent();
        }

        public void BindClauseView() {
            this.SetVisibility();
            this.clauseLabel.Visibility = Visibility.Visible;
            this.clauseTextBox.DataContext = this.selectedClause;
            Binding binding = new Binding("Value");
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            // Formats with group separators and no decimals, so 12500 shows as 12,500 under an
            // English culture.
            binding.StringFormat = "{0:N0}";
            this.clauseTextBox.SetBinding(TextBox.TextProperty, binding);

            typeComboBox.SelectedValue = this.selectedClause.Type;

            // SelectedValue stays null when the type is not in SelectableTypes, so an entry
            // labelled with the raw key text is added. SetVisibility must run first, because it
            // clears the items and would otherwise remove this entry.
            if (typeComboBox.SelectedValue == null) {
                this.typeComboBox.Items.Add(new KeyValuePair<BonusAndClauseType, string>(this.selectedClause.Type,
                                                                                         "goalBonDes" + this.selectedClause.Type));
                this.typeComboBox.SelectedValue = this.selectedClause.Type;
            }
        }

        private void SetVisibility() {
            this.typeComboBox.Items.Clear();
            Array types = Enum.GetValues(typeof (BonusAndClauseType));
            foreach (BonusAndClauseType type in types) {
                if (BonusAndClause.SelectableTypes.Contains(type)) {
                    this.typeComboBox.Items.Add(new KeyValuePair<BonusAndClauseType, string>(type,
                                                                                             ResourceText.SearchText(
                                                                                                 "goalBon" + type.ToString() + "Des",
                                                                                                 type.ToString())));
                }
            }
            this.typeComboBox.DisplayMemberPath = "Value";
            this.typeComboBox.SelectedValuePath = "Key";
        }

        private void cmbType_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        }
    }
}
