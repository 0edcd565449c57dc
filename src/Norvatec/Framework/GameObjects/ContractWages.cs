namespace Norvatec.Framework.GameObjects
{
    /// <summary>A contract's wage, weekly in the contract's currency.</summary>
    public partial class ContractWages
    {
        public const int WeeksPerYear = 52;

        /// <summary>Weekly wage in the contract's currency.</summary>
        public decimal CurrencyWage { get; set; }

        public decimal YearlyWage
        {
            get { return this.CurrencyWage * WeeksPerYear; }
        }
    }
}
