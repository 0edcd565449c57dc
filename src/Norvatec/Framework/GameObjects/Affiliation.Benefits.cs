namespace Norvatec.Framework.GameObjects
{
    public partial class Affiliation
    {
        /// <summary>What the affiliation gives the clubs (the benefit boxes of the affiliation page).</summary>
        public Benefits Benefits { get; set; }
    }
}
