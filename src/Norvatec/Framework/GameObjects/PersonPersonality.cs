/*
 * A person's integer personality ratings, held with no checks.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A person's personality attributes.</summary>
    public partial class PersonPersonality
    {
        public int Adaptability { get; set; }

        public int Ambition { get; set; }

        public int Controversy { get; set; }

        public int Loyality { get; set; }

        public int Pressure { get; set; }

        /// <summary>
        /// Professional and Professionalism are two separate properties, as are Sportmanship and
        /// Sportsmanship; each keeps its own value.
        /// </summary>
        public int Professional { get; set; }

        public int Professionalism { get; set; }

        public int Sportmanship { get; set; }

        public int Sportsmanship { get; set; }

        public int Temperament { get; set; }
    }
}
