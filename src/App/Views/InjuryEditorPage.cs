using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class InjuryEditorPage
    {
        /// <summary>The loaded game the injuries are taken from (the page's DataContext is the page itself).</summary>
        private GameContext Game
        {
            get { return Context.CurrentGame; }
        }
    }
}
