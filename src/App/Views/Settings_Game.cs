using System.Linq;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The edition of a saved game.</summary>
    public enum Edition
    {
        FM,
        CM
    }

    /// <summary>The settings of the loaded saved game: the club the human manager runs and the game's edition.</summary>
    internal sealed class Settings_Game
    {
        internal static Settings_Game Instance { get; } = new Settings_Game();

        /// <summary>The club of the first human manager of the loaded game; null when none is loaded or he has no club.</summary>
        internal Club ActiveClub
        {
            get
            {
                GameContext game = Context.CurrentGame;
                Staff manager = game == null ? null : game.HumanStaff.FirstOrDefault();
                return manager == null ? null : manager.Club;
            }
        }

        /// <summary>The edition of the saved game; the attached game reports none, so it stays the first.</summary>
        internal Edition SaveFileEdition { get; set; }
    }
}
