using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    public partial class Nation
    {
        /// <summary>The agreements the nation takes part in.</summary>
        public List<NationAgreement> Agreements { get; set; } = new List<NationAgreement>();
    }
}
