/*
 * Links a retirement to its player and date, exposing the date's parts as read-only views.
 */
using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's announced retirement.</summary>
    public partial class Retire
    {
        public Player Player { get; set; }

        public int PlayerId
        {
            // -1 stands for no player, so callers can read an id without a null check.
            get { return this.Player != null ? this.Player.Id : -1; }
        }

        public DateTime RetirementDate { get; set; }

        public DateTime Date
        {
            get { return this.RetirementDate; }
        }

        public int Year
        {
            get { return this.RetirementDate.Year; }
        }
    }
}
