using App.Views;

namespace Norvatec.Framework.Utils
{
    /// <summary>The version of the attached game.</summary>
    public static partial class FMVersion
    {
        /// <summary>The attached game's version number (e.g. 1704); 0 when no game is attached.</summary>
        public static int VersionNumber
        {
            get
            {
                GameHost.GameProcess game = ContextProvider.Instance.Game;
                return game == null ? 0 : game.Version;
            }
        }
    }
}
