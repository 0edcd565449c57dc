namespace Norvatec.Framework.GameObjects
{
    /// <summary>The application's own states.</summary>
    public static partial class NORVATEC_Application
    {
        /// <summary>Whether a saved game is loaded.</summary>
        public enum GameSaveState
        {
            NotLoaded,
            Loaded
        }
    }
}
