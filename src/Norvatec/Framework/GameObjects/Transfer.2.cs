namespace Norvatec.Framework.GameObjects
{
    public partial class Transfer
    {
        /// <summary>The agreed transfer's details (teams, date, fee, type).</summary>
        public TransferInfo Info { get; set; }
    }
}
