namespace Norvatec.Framework.GameObjects
{
    using System.Collections.Generic;

    /// <summary>A climate, with its values for each season.</summary>
    public partial class Weather : BaseObject
    {
        public string Name { get; set; }

        public List<Season> Seasons { get; set; } = new List<Season>();

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
