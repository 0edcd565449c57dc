using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    public partial class Nation
    {
        /// <summary>The nation's national side as the game keeps it beside its clubs: its kits and their colours.</summary>
        public AbstractClub NationalSide { get; set; }

        /// <summary>How much the nation's players move to each other nation.</summary>
        public List<NationTransferPreference> TransferPreferences { get; set; } = new List<NationTransferPreference>();

        /// <summary>How much the nation's players move to each continent.</summary>
        public List<ContinentTransferPreference> ContinentTransferPreferences { get; set; } = new List<ContinentTransferPreference>();
    }
}
