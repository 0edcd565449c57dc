namespace Norvatec.Framework.GameObjects
{
    using System;

    /// <summary>Money a club has borrowed.</summary>
    public partial class ClubDebt
    {
        public int BorrowedAmount { get; set; }

        /// <summary>The amount owed (same as BorrowedAmount).</summary>
        public int Value
        {
            get { return BorrowedAmount; }
            set { BorrowedAmount = value; }
        }

        public MoneyLoanedFrom BorrowedFrom { get; set; }

        public DateTime ReturnByDate { get; set; }
    }

    /// <summary>Who lent the money; the order is the order of the lender list.</summary>
    public enum MoneyLoanedFrom
    {
        AbramovicPocket,
        GlazerPocket,
        TravellerPocket,
        SponsorsPocket,
        LocalBank,
        Friend,
        EuropeanBank,
        BlackmarketTrading
    }
}
