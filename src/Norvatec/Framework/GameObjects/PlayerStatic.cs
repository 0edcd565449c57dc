namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A player's data used for position ratings: abilities and position ratings. A player
    /// converts to his static data.
    /// </summary>
    public partial class PlayerStatic
    {
        private readonly Player player;

        public PlayerStatic(Player player)
        {
            this.player = player;
        }

        public int CurrentAbility
        {
            get { return this.player.CurrentAbility; }
        }

        public int PotentialAbility
        {
            get { return this.player.PotentialAbility; }
        }

        public Positions Positions
        {
            get { return this.player.Positions; }
        }

        public static implicit operator PlayerStatic(Player player)
        {
            return player != null ? player.Static : null;
        }
    }
}
