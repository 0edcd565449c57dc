using Norvatec.Framework.Utils;

namespace App.Views
{
    /// <summary>
    /// Second page of the About tab: the game the editor works on, whether it is attached, its
    /// version and its current date. Read again each time the page is loaded.
    /// </summary>
    internal sealed partial class EditorWindow : EditorControlBase
    {
        public EditorWindow()
        {
            InitializeComponent();
            ShowGame();
        }

        public override void Load(LoadContext ptr)
        {
            ShowGame();
        }

        private void ShowGame()
        {
            bool attached = ContextProvider.Instance.State == ContextState.Attached;
            stateLabel.Content = ContextProvider.Instance.State;
            // Version and date only mean something while a game is attached.
            gameVersionLabel.Content = attached ? FMVersion.VersionNumber : null;
            gameDateLabel.Content = attached ? ContextProvider.GetGameDate() : null;
        }
    }
}
