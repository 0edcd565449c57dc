namespace Norvatec.Framework.GameObjects
{
    public partial class City
    {
        /// <summary>The number of the city's region within its nation (the region box's index).</summary>
        public sbyte RegionNumber { get; set; }
    }
}
