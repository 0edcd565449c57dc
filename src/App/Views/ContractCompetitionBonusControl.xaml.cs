/*
 * Shows one competition bonus for editing; Bonus must be set before Refresh is called. Refresh
 * rebuilds the list of bonus types, shows the competition name and shows only the stage panels
 * whose stage exists. It then binds the amount box to the bonus's money and selects the bonus's
 * type, adding a list entry for it if the list has none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Lógica de interacción para ContractCompetitionBonusControl.xaml
    /// </summary>
    internal sealed partial class CompetitionBonusView : UserControl
    {
        /// <summary>
        /// Refresh reads this without a null check, so it must be assigned first.
        /// </summary>
        public ContractCompetitionBonus Bonus = null;

        public CompetitionBonusView()
        {
            InitializeComponent();
        }

        public void Refresh()
        {
            FillBonusTypes();

            // Both panels are hidden first so that a later Refresh for a bonus without stages
            // doesn't leave an earlier panel showing.
            this.FirstStagePanel.Visibility = Visibility.Collapsed;
            this.SecondStagePanel.Visibility = Visibility.Collapsed;

            this.AmountLabel.Visibility = Visibility.Visible;
            this.NameLabel.Content = Bonus.Competition.Name;

            Stage s = Bonus.Stage;
            Stage s2 = Bonus.Stage2;

            if (s != null)
            {
                this.FirstStagePanel.Visibility = Visibility.Visible;
                this.FirstStageLabel.Content = Stage.GetString(s);
            }
            if (s2 != null)
            {
                this.SecondStagePanel.Visibility = Visibility.Visible;
                this.SecondStageLabel.Content = Stage.GetString(s2);
            }

            this.AmountBox.DataContext = Bonus;
            // The path is resolved against Bonus, which is the DataContext, and each keystroke is
            // written back to the source.
            Binding binding = new Binding("CompetitionBonus.Money");
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            binding.StringFormat = "{0}";
            this.AmountBox.SetBinding(TextBox.TextProperty, binding);

            this.BonusTypeBox.SelectedValue = Bonus.Type;
            // Selection stays null when Bonus.Type matches no entry from the enum list, so an
            // entry labelled with the raw value is added and then selected.
            if (this.BonusTypeBox.SelectedValue == null)
            {
                this.BonusTypeBox.Items.Add(new KeyValuePair<CompetitionBonusType, string>(Bonus.Type, string.Format("{0}", Bonus.Type)));
                this.BonusTypeBox.SelectedValue = Bonus.Type;
            }
        }

        private void FillBonusTypes()
        {
            // Clearing first stops repeated Refresh calls from adding duplicate entries.
            this.BonusTypeBox.Items.Clear();
            foreach (CompetitionBonusType val in Enum.GetValues(typeof(CompetitionBonusType)))
            {
                // For a value named X, the key looked up is "CompetitionBonusType_X_Text", and the
                // value's name is passed as the second argument.
                this.BonusTypeBox.Items.Add(new KeyValuePair<CompetitionBonusType, string>(val, ResourceText.GetString(string.Concat("CompetitionBonusType_", val.ToString(), "_Text"), val.ToString())));
            }

            // Selection matches the Key of each KeyValuePair, and the Value is what gets
            // displayed.
            this.BonusTypeBox.SelectedValuePath = "Key";
            this.BonusTypeBox.DisplayMemberPath = "Value";
        }
    }
}
