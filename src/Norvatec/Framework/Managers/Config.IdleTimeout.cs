namespace Norvatec.Framework.Managers
{
    public sealed partial class Config
    {
        /// <summary>Milliseconds without input after which the main window stops updating the game data.</summary>
        public int IdleTimeout { get; set; } = 300000;
    }
}
