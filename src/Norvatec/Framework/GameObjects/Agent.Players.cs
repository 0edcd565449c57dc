using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    public partial class Agent
    {
        /// <summary>The players the agent represents.</summary>
        public List<Player> Players { get; set; } = new List<Player>();
    }
}
