using System.Windows.Shapes;

namespace App.Views
{
    internal sealed partial class ProgressHistoryWindow
    {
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
    }
}
