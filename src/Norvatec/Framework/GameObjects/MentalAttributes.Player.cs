/*
 * A player's mental ratings, each a plain int auto-property with no range check, so any value,
 * including a negative one, is kept exactly as given.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class MentalAttributes
    {
        public int Aggression { get; set; }

        public int Anticipation { get; set; }

        public int Bravery { get; set; }

        public int Composure { get; set; }

        public int Concentration { get; set; }

        public int Decisions { get; set; }

        public int Flair { get; set; }

        public int Leadership { get; set; }

        public int OffTheBall { get; set; }

        public int Positioning { get; set; }

        public int Teamwork { get; set; }

        public int Vision { get; set; }

        public int WorkRate { get; set; }
    }
}
