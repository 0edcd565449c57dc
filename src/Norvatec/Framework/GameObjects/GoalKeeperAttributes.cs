/*
 * Stores goalkeeping attributes as independent int properties; similar pairs such as OneOnOnes and
 * OneVsOnes are separate fields. When held without an address as a nested part, as in
 * GeneralPosition.Goalkeeping, its fields are listed under dotted names like Goalkeeping.Reflexes.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's goalkeeping attributes.</summary>
    public partial class GoalKeeperAttributes
    {
        public int Aerial { get; set; }

        public int AerialReach { get; set; }

        public int CommandOfArea { get; set; }

        public int Communication { get; set; }

        public int DirectFreeKick { get; set; }

        public int Eccentricity { get; set; }

        public int GoalKick { get; set; }

        public int Handling { get; set; }

        public int Kicking { get; set; }

        public int OneOnOnes { get; set; }

        public int OneVsOnes { get; set; }

        public int Punching { get; set; }

        public int Reflexes { get; set; }

        public int Rushing { get; set; }

        public int RushingOut { get; set; }

        public int ThrowFrequency { get; set; }

        public int Throwing { get; set; }
    }
}
