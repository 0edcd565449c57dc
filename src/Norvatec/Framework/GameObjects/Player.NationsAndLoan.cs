using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>The player's nations: his nationality and, when he has one, his second.</summary>
        /// <remarks>A method, not a property, so that the write-back does not take it for a field.</remarks>
        public List<Nation> GetNations()
        {
            List<Nation> nations = new List<Nation>();
            if (this.Nation != null)
                nations.Add(this.Nation);
            if (this.SecondNation != null)
                nations.Add(this.SecondNation);
            return nations;
        }

        /// <summary>The contract with the club the player is on loan at (see <see cref="Loan"/>).</summary>
        public Contract LoanContract { get; set; }
    }
}
