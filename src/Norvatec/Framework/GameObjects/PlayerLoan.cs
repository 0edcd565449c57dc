using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's loan to another club.</summary>
    public partial class PlayerLoan
    {
        public Club Club { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
