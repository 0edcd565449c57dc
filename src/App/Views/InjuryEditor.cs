using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>One row of the injury page: a player's injury with its dates and healed state.</summary>
    internal sealed class InjuryEditor : UserControl
    {
        private readonly PlayerInjury injury;
        private readonly DatePicker startDate = new DatePicker();
        private readonly DatePicker endDate = new DatePicker();
        private readonly CheckBox healed = new CheckBox();

        internal InjuryEditor(PlayerInjury injury)
        {
            this.injury = injury;
            var row = new StackPanel { Orientation = Orientation.Horizontal };
            row.Children.Add(new Label { Content = injury.Name });
            row.Children.Add(startDate);
            row.Children.Add(endDate);
            row.Children.Add(healed);
            Content = row;
        }

        /// <summary>Binds the controls to the injury, so edits go straight into it.</summary>
        internal void BindControls()
        {
            DataContext = injury;
            startDate.SetBinding(DatePicker.SelectedDateProperty, "StartDate");
            endDate.SetBinding(DatePicker.SelectedDateProperty, "EndDate");
            healed.SetBinding(ToggleButton.IsCheckedProperty, "IsHealed");
        }

        /// <summary>Writes the edited injury into the game.</summary>
        internal void Save()
        {
            GameObjectManager.WriteObject(injury);
        }
    }
}
