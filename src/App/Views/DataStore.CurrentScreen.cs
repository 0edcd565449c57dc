namespace App.Views
{
    public abstract partial class DataStore
    {
        /// <summary>
        /// The loaded object at the address of the screen the game currently shows; null when no game
        /// is attached or nothing loaded is there.
        /// </summary>
        public object GetCurrentScreenObject()
        {
            lock (sync)
            {
                GameHost.GameProcess game = ContextProvider.Instance.Game;
                if (game == null || context == null)
                    return null;
                return context.Find(new LoadContext(game.CurrentScreenAddress));
            }
        }
    }
}
