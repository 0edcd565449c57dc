/*
 * Shows and edits a European coefficient. ShowEuroCoefficient fetches it from the load context,
 * labels it from the current clock year and the begin/end span, and binds the text box to its
 * Value.
 */
namespace App.Views {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class EuroCoefficientEditor : UserControl {
        private EuroCoefficient euroBonus;

        public EuroCoefficientEditor() {
            this.InitializeComponent();
        }

        public void ShowEuroCoefficient(LoadContext context, int begin, int end) {
            this.euroBonus = EuroCoefficient.getInstance(context, valueTextBox.Text);

            DateTime today = ClockSource.GetClock().CurrentDate;
            // With end - begin = 4 and a current year Y, elapsed is Y - 3 and total is Y - 4, so
            // the label ends in "Y-4 / Y-3.".
            int elapsed = today.Year - (end - begin) + 1;
            int total = elapsed - 1;

            this.valueLabel.Content = ResourceText.SearchText("euroBonus") + " " + total + " / " + elapsed + ".";
            this.valueTextBox.DataContext = this.euroBonus;
            Binding binding = new Binding("Value");
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            this.valueTextBox.SetBinding(TextBox.TextProperty, binding);
        }

        /// <summary>
        /// Re-runs InitializeComponent and logs any exception under the Interface category instead
        /// of letting it propagate to the caller.
        /// </summary>
        public void LoadComponentSafely() {
            try {
                this.InitializeComponent();
            } catch (Exception ex) {
                ErrorInfo error = ErrorLogger.CreateEntry("EuroCoefficientEditor");
                error.Log(ErrorCategories.Interface, ex);
            }
        }
    }
}
