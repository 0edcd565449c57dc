namespace Norvatec.Framework.GameObjects
{
    public partial class Transfer
    {
        /// <summary>The agreed transfer's details (teams, date, fee, type).</summary>
        public TransferInfo Info { get; set; }

        /// <summary>A player's transfer is active when the game holds one for him (its info linked at load).</summary>
        public override bool IsActive()
        {
            return this.Info != null;
        }
    }
}
