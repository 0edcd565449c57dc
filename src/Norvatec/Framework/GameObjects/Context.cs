using App.Views;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>The game context most recently loaded from the attached game.</summary>
    public static partial class Context
    {
        /// <summary>Null until a data store has loaded the game.</summary>
        public static GameContext CurrentGame { get; internal set; }
    }
}
