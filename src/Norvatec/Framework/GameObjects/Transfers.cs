using System;
using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's transfer between two teams.</summary>
    public partial class TransferInfo
    {
        public Player Player { get; set; }

        /// <summary>The club whose transfers list holds this transfer.</summary>
        public Club Club { get; set; }

        public Team FromTeam { get; set; }

        public Team ToTeam { get; set; }

        public Team PlayerFrom
        {
            get { return this.FromTeam; }
        }

        public Team PlayerTo
        {
            get { return this.ToTeam; }
        }

        public TransferDate TransferDate { get; set; }

        /// <summary>The date of the transfer (that of its <see cref="TransferDate"/>).</summary>
        public DateTime Date
        {
            get { return this.TransferDate != null ? this.TransferDate.Date : DateTime.MinValue; }
        }

        public int TransferFee { get; set; }

        public int Type { get; set; }

        public bool IsApprovedByRealClub { get; set; }

        /// <summary>The transfer's clauses (a sell-on fee, a fee paid after appearances).</summary>
        public List<BonusAndClause> Clauses { get; set; } = new List<BonusAndClause>();
    }

    /// <summary>The date on which a player's transfer takes place.</summary>
    public partial class TransferDate
    {
        public int PlayerId { get; set; }

        public DateTime Date { get; set; }
    }

    /// <summary>Kinds of transfer (stored as a byte).</summary>
    public enum TransferType : byte
    {
        Permanent,
        Loan
    }
}
