namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>The player's familiarity with the tactic of his team.</summary>
        public PlayerTacticalFamiliarity TacticalFamiliarity { get; set; } = new PlayerTacticalFamiliarity();

        public PlayerTacticalFamiliarity GetTacticalFamiliarity()
        {
            return TacticalFamiliarity;
        }

        /// <summary>The number the player's progress history is kept under: his id.</summary>
        public int ManagerIdOffset
        {
            get { return PlayerId; }
        }
    }
}
