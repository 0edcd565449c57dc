using System.Collections.Generic;

namespace Norvatec.Framework.Managers
{
    public sealed partial class Config
    {
        /// <summary>The currencies the user has added in the currency editor.</summary>
        public List<Currency> Currencies { get; set; } = new List<Currency>();
    }
}
