/*
 * Holds six role ratings as short properties with no logic or checks, each 0 until assigned; as
 * shorts they are limited to -32768 through 32767.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A staff member's role ratings.</summary>
    public partial class RolesAttributes
    {
        public short Command { get; set; }

        public short Diplomacy { get; set; }

        public short Intelligence { get; set; }

        public short Logistics { get; set; }

        public short Supply { get; set; }

        public short Tactics { get; set; }
    }
}
