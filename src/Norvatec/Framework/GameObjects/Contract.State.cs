namespace Norvatec.Framework.GameObjects
{
    public partial class Contract
    {
        /// <summary>The player's transfer status at the contract's club (the filter's TeamStatus list).</summary>
        public TeamStatus TeamStatus { get; set; }

        /// <summary>Where the contract places the player: the squad state and the club's team.</summary>
        public ContractState State { get; set; } = new ContractState();
    }

    /// <summary>
    /// The codes that place a contracted player: the squad state and the team of the club he plays in
    /// (named after what the player filter reads, StateCode and TeamCode).
    /// </summary>
    public partial class ContractState
    {
        public int StateCode { get; set; }

        public int TeamCode { get; set; }
    }
}
