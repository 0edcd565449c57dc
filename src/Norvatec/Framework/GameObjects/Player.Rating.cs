using Norvatec.Framework.Scouting;

namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>The player's rating (the filter's fitness and morale ranges read it).</summary>
        public PlayerRating Rating { get; set; } = new PlayerRating();
    }
}
