using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class ProgressHistoryWindow
    {
        /// <summary>Width between two recorded dates on the chart.</summary>
        private const double DateStep = 40.0;

        /// <summary>Height of the chart's value axis.</summary>
        private const double ChartHeight = 200.0;

        /// <summary>
        /// Shows trackCount sessions from the current page on: the drawn lines and the legend are
        /// taken off, and RebuildHomeGraph draws them again (addPlayerLine adds a line that has no parent).
        /// </summary>
        private void LoadVisionTrack(int trackCount)
        {
            trackCountVision = trackCount;
            if (lines != null)
                foreach (Polyline line in lines.Values)
                    chartGrid.Children.Remove(line);
            legendPanel.Children.Clear();
        }

        /// <summary>
        /// Draws the player's history for the key the page carries in its Tag: one line per recorded
        /// value name, through its values in date order, each in its own colour with a legend entry.
        /// </summary>
        public override void OnSourceChanged(LoadContext context, object value)
        {
            if (_colors == null)
                InitiizeColorGraph();
            LoadVisionTrack(0);
            lines = new Dictionary<string, Polyline>();
            if (player == null)
                return;

            int key = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            List<PlayerProgress> points = player.Progress.Where(p => p.Key == key).OrderBy(p => p.Date).ToList();
            List<DateTime> dates = points.Select(p => p.Date).Distinct().ToList();
            int highest = Math.Max(1, points.Select(p => p.Value).DefaultIfEmpty(1).Max());
            numberOfPages = dates.Count;
            currentWidthAxisX = Math.Max(0, dates.Count - 1) * DateStep;
            MaxWidthAxisX = Math.Max(MaxWidthAxisX, currentWidthAxisX);

            foreach (IGrouping<string, PlayerProgress> series in points.GroupBy(p => p.Name ?? string.Empty))
            {
                Polyline line = new Polyline { Stroke = _colors[lines.Count % _colors.Count], StrokeThickness = 2 };
                foreach (PlayerProgress point in series)
                    line.Points.Add(new Point(dates.IndexOf(point.Date) * DateStep, (highest - point.Value) * ChartHeight / highest));
                lines[series.Key] = line;
            }
            LoadVisionTrack(dates.Count);
            RebuildHomeGraph(lines);
        }
    }
}
