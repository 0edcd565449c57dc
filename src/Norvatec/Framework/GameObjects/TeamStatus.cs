namespace Norvatec.Framework.GameObjects
{
    /// <summary>Where a club stands in the transfer of a player.</summary>
    public enum TeamStatus
    {
        NoStatus,
        Unknown,
        Pressurise,
        BidAccepted,
        BidAcceptedSold,
        BidRejected,
        InterestedToBuy,
        Negotiate,
        TransferOffered,
        AllOffersPossible,
        AcceptableOffersPossible,
        NoTransferOffersPossible
    }
}
