/*
 * A continent's name; ToString gives an empty string when it is null.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class Continent : BaseObject
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
