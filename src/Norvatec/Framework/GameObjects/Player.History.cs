using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>The values recorded for the player's progress history (the history tabs' charts).</summary>
        public List<PlayerProgress> Progress { get; set; } = new List<PlayerProgress>();

        /// <summary>The reasons the player is unhappy (the player editor shows one panel each).</summary>
        public List<PlayerUnhappiness> Unhappiness { get; set; } = new List<PlayerUnhappiness>();

        /// <summary>How the player is treated where he plays (the player editor shows one panel each).</summary>
        public List<PlayersTreatmentInfo> TreatmentInfos { get; set; } = new List<PlayersTreatmentInfo>();
    }
}
