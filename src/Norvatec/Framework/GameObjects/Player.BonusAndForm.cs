/*
 * Adds two plain int properties to Player, a bonus and a form rating, neither with a range check.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        public int Bonus { get; set; }

        public int FormRating { get; set; }
    }
}
