namespace App.Views
{
    internal sealed partial class ContextProvider
    {
        /// <summary>The one connection to the game.</summary>
        public static ContextProvider GetCurrent()
        {
            return instance;
        }

        /// <summary>The attach state (as <see cref="State"/>).</summary>
        public ContextState GetMode()
        {
            return State;
        }
    }
}
