/*
 * A city's name, nation, local region and weather, shown by its name.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class City : BaseObject
    {
        public string Name { get; set; }

        public Nation Nation { get; set; }

        public LocalRegion LocalRegion { get; set; }

        public Weather Weather { get; set; }

        /// <summary>
        /// Yields an empty string, never null, when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
