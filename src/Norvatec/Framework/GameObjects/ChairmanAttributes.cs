/*
 * Four short-typed values for a chairman's standing; the code sets no range on them.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A chairman's standing.</summary>
    public partial class ChairmanAttributes
    {
        public short Authority { get; set; }

        public short Influence { get; set; }

        public short Prestige { get; set; }

        public short Wealth { get; set; }
    }
}
