namespace App.Views
{
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// Load status of a game context.
    /// </summary>
    internal sealed class ContextStatus
    {
        internal static DatabaseStatus GetStatus(GameContext context) { return context.Status; }

        internal static DatabaseStatus Invoke(GameContext context) { return context.Status; }
    }
}
