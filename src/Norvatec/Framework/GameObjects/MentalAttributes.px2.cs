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
    }
}
