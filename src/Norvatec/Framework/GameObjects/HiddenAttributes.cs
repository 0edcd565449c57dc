/*
 * Stores hidden attributes, the first five as short and the rest as int; field text is converted
 * to the property's type, so a value outside short's range, such as 40000 for Charisma, makes
 * loading throw an OverflowException.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's hidden attributes.</summary>
    public partial class HiddenAttributes
    {
        public short Charisma { get; set; }

        public short Intuition { get; set; }

        public short Loyalty { get; set; }

        public short Luck { get; set; }

        public short Morale { get; set; }

        public int Adaptability { get; set; }

        public int Ambition { get; set; }

        public int Consistency { get; set; }

        public int Controversy { get; set; }

        public int Determination { get; set; }

        public int Dirtiness { get; set; }

        public int ImportantMatches { get; set; }

        public int InjuryProneness { get; set; }

        public int Level { get; set; }

        public int Versatility { get; set; }
    }
}
