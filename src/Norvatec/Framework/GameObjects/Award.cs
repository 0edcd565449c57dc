/*
 * An award's name, title, year, prize and the nation, continent or competition it belongs to.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class Award : BaseObject
    {
        public string Name { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public int Prize { get; set; }

        public Nation Nation { get; set; }

        public Continent Continent { get; set; }

        public Competition Competition { get; set; }

        /// <summary>
        /// Yields an empty string, never null, when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
