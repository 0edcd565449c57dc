namespace App.Views
{
    /// <summary>
    /// A colour as the game stores it: red, green and blue components, kept in the game as one
    /// number (red in the high byte).
    /// </summary>
    public struct HsvColor
    {
        private HsvColor(byte red, byte green, byte blue)
        {
            SeatColourR = red;
            SeatColourG = green;
            SeatColourB = blue;
        }

        /// <summary>The colour the game stores as this number.</summary>
        public HsvColor(int value)
            : this((byte)(value >> 16), (byte)(value >> 8), (byte)value)
        {
        }

        public byte SeatColourR { get; private set; }

        public byte SeatColourG { get; private set; }

        public byte SeatColourB { get; private set; }

        /// <summary>The number the game stores for this colour.</summary>
        public int Value
        {
            get { return (SeatColourR << 16) | (SeatColourG << 8) | SeatColourB; }
        }

        public static HsvColor FromComponents(byte red, byte green, byte blue)
        {
            return new HsvColor(red, green, blue);
        }
    }
}
