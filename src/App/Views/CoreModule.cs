using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The program's core: the game model it works on.</summary>
    internal sealed class CoreModule
    {
        private static readonly CoreModule instance = new CoreModule();

        internal static CoreModule Instance
        {
            get { return instance; }
        }

        /// <summary>The game loaded last (Context.CurrentGame); null until one is loaded.</summary>
        internal GameContext MainModel
        {
            get { return Context.CurrentGame; }
        }
    }
}
