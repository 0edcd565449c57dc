/*
 * Holds a region's name and the nation it lies in; ToString gives the name, or an empty string
 * when none is set.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A region within a nation.</summary>
    public partial class LocalRegion : BaseObject
    {
        public string Name { get; set; }

        public Nation Nation { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
