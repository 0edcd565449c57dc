namespace Norvatec.Framework.GameObjects
{
    public partial class LocalRegion
    {
        /// <summary>The region's language (the region page's language link).</summary>
        public Language Language { get; set; }
    }
}
