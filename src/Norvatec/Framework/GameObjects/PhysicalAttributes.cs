/*
 * A player's physical ratings held as 16-bit short values; Player creates an instance with each
 * new player, and nothing here limits their range.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's physical ratings.</summary>
    public partial class PhysicalAttributes
    {
        public short Acceleration { get; set; }

        public short Agility { get; set; }

        public short Balance { get; set; }

        public short Endurance { get; set; }

        public short Jumping { get; set; }

        public short NaturalFitness { get; set; }

        /// <summary>
        /// Pace and Speed are stored as two separate values.
        /// </summary>
        public short Pace { get; set; }

        public short Power { get; set; }

        public short Reflex { get; set; }

        public short Speed { get; set; }

        public short Stamina { get; set; }

        public short Strength { get; set; }
    }
}
