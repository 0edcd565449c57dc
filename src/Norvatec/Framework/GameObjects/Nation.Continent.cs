/*
 * Adds a settable Continent property to Nation.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class Nation
    {
        public Continent Continent { get; set; }
    }
}
