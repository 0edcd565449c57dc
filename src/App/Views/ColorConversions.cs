    /*
     * Extension methods convert between HsvColor and WPF Color by passing the three RGB bytes; the
     * Color's alpha is not passed on.
     */
    using System.Windows.Media;

namespace App.Views {

    internal static class ColorConversions {
        public static Color ToColor(this HsvColor col) {

            return Color.FromRgb(col.SeatColourR, col.SeatColourG, col.SeatColourB);
        }

        public static HsvColor ToHsv(this Color col) {
            return HsvColor.FromComponents(col.R, col.G, col.B);
        }
    }

}
