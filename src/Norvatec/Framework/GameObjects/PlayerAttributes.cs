/*
 * Holds a player's attributes as one int auto-property each, with no logic, checks or
 * initializers, so every value is 0 until assigned. ControversyType and ProfessionalType sit among
 * the ratings with the same int type, so nothing in this class tells a rating from another kind of
 * value.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's technical, mental, physical and personality attributes.</summary>
    public partial class PlayerAttributes
    {
        public int Acceleration { get; set; }

        public int Adaptability { get; set; }

        public int Aggression { get; set; }

        public int Agility { get; set; }

        public int Ambition { get; set; }

        public int Anticipation { get; set; }

        public int Balance { get; set; }

        public int Bravery { get; set; }

        public int Composure { get; set; }

        public int Concentration { get; set; }

        /// <summary>
        /// Declared like the ratings around it; this class gives the value no range or meaning, so
        /// any limit is up to the code that assigns it.
        /// </summary>
        public int ControversyType { get; set; }

        public int Corners { get; set; }

        public int Crossing { get; set; }

        public int Decisions { get; set; }

        public int Determination { get; set; }

        public int Dribbling { get; set; }

        public int Finishing { get; set; }

        public int FirstTouch { get; set; }

        public int Flair { get; set; }

        public int FreeKicks { get; set; }

        public int Heading { get; set; }

        public int Jumping { get; set; }

        public int Leadership { get; set; }

        /// <summary>
        /// LeftFoot and RightFoot are stored separately; nothing here links them, so setting one
        /// never changes the other.
        /// </summary>
        public int LeftFoot { get; set; }

        public int LongShots { get; set; }

        public int LongThrows { get; set; }

        public int Loyalty { get; set; }

        public int Marking { get; set; }

        public int NaturalFitness { get; set; }

        public int OffTheBall { get; set; }

        public int Pace { get; set; }

        public int Passing { get; set; }

        public int PenaltyTaking { get; set; }

        public int Positioning { get; set; }

        public int Pressure { get; set; }

        public int ProfessionalType { get; set; }

        public int RightFoot { get; set; }

        public int Sportsmanship { get; set; }

        public int Stamina { get; set; }

        public int Strength { get; set; }

        public int Tackling { get; set; }

        public int Teamwork { get; set; }

        public int Technique { get; set; }

        public int Temperament { get; set; }

        public int Vision { get; set; }

        public int WorkRate { get; set; }

        public int WorkingWithYoungsters { get; set; }
    }
}
