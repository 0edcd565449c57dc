namespace Norvatec.Framework.GameObjects
{
    /// <summary>One of a nation's tax rules, shown in the tax grid.</summary>
    public partial class TaxRule : BaseObject
    {
        /// <summary>The yearly income from which the rate applies.</summary>
        public int Income { get; set; }

        /// <summary>The tax rate in percent.</summary>
        public double Rate { get; set; }
    }
}
