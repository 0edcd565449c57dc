using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class InjuryEditorWindow
    {
        /// <summary>
        /// Reads the page back into the injury: the bound boxes, the season and club boxes, the check
        /// boxes and the lists. The main window then writes the injury into the game.
        /// </summary>
        public override string Save()
        {
            ApplyChanges(Injury);
            int season;
            if (int.TryParse(SeasonTextBox.Text, out season))
                Injury.Season = season;
            Injury.Club = ClubTextBox.Text;
            Injury.IsSurgery = IsSurgeryCheckBox.IsChecked;
            Injury.IsRecurring = IsRecurringCheckBox.IsChecked;
            Injury.IsHealed = IsHealedCheckBox.IsChecked;
            Injury.HasSurgery = HasSurgeryCheckBox.IsChecked;
            Injury.IsTreated = IsTreatedCheckBox.IsChecked;
            Injury.IsRehab = IsRehabCheckBox.IsChecked;
            if (AgeRuleComboBox.SelectedValue is AgeRule)
                Injury.AgeRule = (AgeRule)AgeRuleComboBox.SelectedValue;
            if (PositionComboBox.SelectedValue is Category)
                Injury.Category = (Category)PositionComboBox.SelectedValue;
            if (CauseComboBox.SelectedValue is Cause)
                Injury.Cause = (Cause)CauseComboBox.SelectedValue;
            if (InjurySeasonComboBox.SelectedValue is InjurySeason)
                Injury.InjurySeason = (InjurySeason)InjurySeasonComboBox.SelectedValue;
            if (SeriousnessComboBox.SelectedValue is Seriousness)
                Injury.Seriousness = (Seriousness)SeriousnessComboBox.SelectedValue;
            return string.Empty;
        }
    }
}
