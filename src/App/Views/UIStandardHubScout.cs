using System.Windows.Controls;

namespace App.Views
{
    internal sealed partial class PlayerScoutPage
    {
        /// <summary>
        /// Heads the two columns the rows fill: the position rating and what the player loses out of
        /// position.
        /// </summary>
        private void UpdateHeader(Grid header)
        {
            header.Children.Clear();
            header.ColumnDefinitions.Clear();
            header.ColumnDefinitions.Add(new ColumnDefinition());
            header.ColumnDefinitions.Add(new ColumnDefinition());
            Label rating = new Label { Content = ResourceText.Translate("Rating", "Rating") };
            Label loss = new Label { Content = ResourceText.Translate("OutOfPosition", "Out of position") };
            Grid.SetColumn(rating, 0);
            Grid.SetColumn(loss, 1);
            header.Children.Add(rating);
            header.Children.Add(loss);
        }
    }
}
