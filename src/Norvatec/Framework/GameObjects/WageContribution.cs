namespace Norvatec.Framework.GameObjects
{
    /// <summary>A share of a player's wage that one club pays for another.</summary>
    public partial class WageContribution : BaseObject
    {
        public Club PayingClub { get; set; }

        public Club ReceivingClub { get; set; }
    }
}
