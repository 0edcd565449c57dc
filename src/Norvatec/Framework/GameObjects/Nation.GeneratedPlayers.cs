namespace Norvatec.Framework.GameObjects
{
    public partial class Nation
    {
        /// <summary>The settings the game uses when it generates the nation's new players.</summary>
        public NationGeneratedPlayers GeneratedPlayers { get; set; } = new NationGeneratedPlayers();
    }
}
