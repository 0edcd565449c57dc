/*
 * Bolds the top rating in each column of a ratings panel. The boxes are split by name ending into
 * current and potential, each column's text is parsed, and every box equal to its column's highest
 * value is set bold.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed partial class PlayerRatingsView
    {
        /// <summary>
        /// Marks the best positions: in each column (current, potential) the boxes holding the highest
        /// rating are set bold, the others normal.
        /// </summary>
        private void FormatRatings(Panel panel)
        {
            List<TextBox> boxes = AttributeBoxes.Boxes(panel).ToList();
            FormatColumn(boxes.Where(b => b.Name.EndsWith("Current")).ToList());
            FormatColumn(boxes.Where(b => b.Name.EndsWith("Potential")).ToList());
        }

        private static void FormatColumn(List<TextBox> boxes)
        {
            // Boxes whose text does not parse never count and stay normal; when none parse, best
            // stays at MinValue and no box is bold.
            double best = double.MinValue;
            Dictionary<TextBox, double> values = new Dictionary<TextBox, double>();
            foreach (TextBox box in boxes)
            {
                double value;
                if (double.TryParse(box.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out value))
                {
                    values[box] = value;
                    if (value > best)
                        best = value;
                }
            }
            foreach (TextBox box in boxes)
            {
                double value;
                // Ties all go bold: values 3, 5 and 5 give two bold boxes.
                box.FontWeight = values.TryGetValue(box, out value) && value == best ? FontWeights.Bold : FontWeights.Normal;
            }
        }
    }
}
