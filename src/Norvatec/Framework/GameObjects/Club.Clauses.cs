using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    public partial class Club
    {
        /// <summary>The clauses the club holds (AppearancesWindow lists them).</summary>
        public List<PlayerClause> Clauses { get; set; } = new List<PlayerClause>();
    }
}
