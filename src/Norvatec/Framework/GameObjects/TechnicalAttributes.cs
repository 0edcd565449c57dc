/*
 * Holds four technical skill values as plain integers, set without any range check.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class TechnicalAttributes
    {
        public int Dribbling { get; set; }

        public int Passing { get; set; }

        public int Corners { get; set; }

        public int Crossing { get; set; }
    }
}
