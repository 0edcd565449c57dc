namespace Norvatec.Framework.GameObjects
{
    using App.Views;

    /// <summary>The columns of a club's transfers list, read from the transfer's record.</summary>
    public partial class TransferInfo
    {
        /// <summary>The transfer type (the same as <see cref="Type"/>).</summary>
        public int TrTy
        {
            get { return this.Type; }
        }

        /// <summary>The name of the player transferred.</summary>
        public string PlNa
        {
            get { return this.Player == null ? null : this.Player.Name; }
        }

        /// <summary>The positions the player transferred is natural in.</summary>
        public string PlPo
        {
            get { return this.Player == null ? null : this.Player.Positions.Description; }
        }

        /// <summary>The transfer's value (its fee).</summary>
        public int Value
        {
            get { return this.TransferFee; }
        }

        /// <summary>The edition of the game the transfer was made in.</summary>
        public Edition Edition { get; set; }
    }
}
