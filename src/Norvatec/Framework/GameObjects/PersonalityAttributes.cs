/*
 * Integer personality values; Person creates an instance with each new person, and ControversyType
 * and ProfessionalType are plain ints here.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class PersonalityAttributes
    {
        public int Adaptability { get; set; }

        public int Ambition { get; set; }

        public int ControversyType { get; set; }

        public int Loyalty { get; set; }

        public int Pressure { get; set; }

        public int ProfessionalType { get; set; }

        public int Sportsmanship { get; set; }

        public int Temperament { get; set; }
    }
}
