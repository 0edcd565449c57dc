namespace App.Views
{
    /// <summary>
    /// A colour as the game stores it: red, green and blue components.
    /// </summary>
    public sealed class HsvColor
    {
        private HsvColor(byte red, byte green, byte blue)
        {
            SeatColourR = red;
            SeatColourG = green;
            SeatColourB = blue;
        }

        public byte SeatColourR { get; private set; }

        public byte SeatColourG { get; private set; }

        public byte SeatColourB { get; private set; }

        public static HsvColor FromComponents(byte red, byte green, byte blue)
        {
            return new HsvColor(red, green, blue);
        }
    }
}
