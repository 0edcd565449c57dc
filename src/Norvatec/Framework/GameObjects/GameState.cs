using App.Views;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>What the game's date allows.</summary>
    public enum GameDates
    {
        None,
        StaffTransferActions
    }

    /// <summary>How the editor runs beside the game.</summary>
    public static partial class GlobalStatus
    {
        /// <summary>The editor is plugged into the running game's view, so it can act on it.</summary>
        public static bool IsViewPlugin
        {
            get { return ContextProvider.Instance.State == ContextState.Attached; }
        }
    }

    /// <summary>The editor's main form state shared with the services.</summary>
    public static partial class FormMain
    {
        public static readonly ApplyChangesManager ApplyChangesManager = new ApplyChangesManager();
    }

    /// <summary>Tells whether edits can be applied to the current game.</summary>
    public sealed partial class ApplyChangesManager
    {
        public ApplyChangesVersion GetCurrentVersion()
        {
            GameContext game = Context.CurrentGame;
            return new ApplyChangesVersion(game != null && game.Status == DatabaseStatus.Loaded ? Norvatec.Framework.Enums.ApplyChangesVersionState.Loaded : Norvatec.Framework.Enums.ApplyChangesVersionState.NotLoaded);
        }
    }

    /// <summary>The state of the game version that edits are applied to.</summary>
    public sealed partial class ApplyChangesVersion
    {
        public ApplyChangesVersion(Norvatec.Framework.Enums.ApplyChangesVersionState state)
        {
            VersionState = state;
        }

        public Norvatec.Framework.Enums.ApplyChangesVersionState VersionState { get; }
    }
}
