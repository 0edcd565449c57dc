namespace App.Views
{
    /// <summary>
    /// The game currently loaded, which carries the game's clock (its date); null until a game is loaded.
    /// Read on every call, so it follows each new load.
    /// </summary>
    internal static class ClockSource
    {
        public static GameContext GetCurrent()
        {
            return Norvatec.Framework.GameObjects.Context.CurrentGame;
        }

        public static GameContext Current()
        {
            return GetCurrent();
        }

        public static GameContext GetGameContext()
        {
            return GetCurrent();
        }

        public static GameContext GetClock()
        {
            return GetCurrent();
        }

        public static GameContext CurrentGame()
        {
            return GetCurrent();
        }

        public static GameContext Instance()
        {
            return GetCurrent();
        }
    }
}
