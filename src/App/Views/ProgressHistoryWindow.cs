using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace App.Views
{
    internal sealed partial class ProgressHistoryWindow
    {
        /// <summary>
        /// Draws one player's line: the polyline goes on the chart (once) and the legend gets a
        /// swatch in the line's colour with the player's name.
        /// </summary>
        private void addPlayerLine(string name, Brush brush)
        {
            Polyline line;
            if (lines != null && lines.TryGetValue(name, out line) && line.Parent == null)
                chartGrid.Children.Add(line);

            StackPanel entry = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(2) };
            entry.Children.Add(new Rectangle { Width = 16, Height = 4, Fill = brush, VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(0, 0, 4, 0) });
            entry.Children.Add(new TextBlock { Text = name, VerticalAlignment = VerticalAlignment.Center });
            legendPanel.Children.Add(entry);
        }
    }
}
