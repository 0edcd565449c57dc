using System;

namespace Norvatec.Framework.GameObjects
{
    public partial class Retire
    {
        /// <summary>The day the retirement was announced (set beside RetirementDate when the typed date is not valid).</summary>
        public DateTime AnnouncedDate { get; set; }
    }
}
