using System;
using System.Linq;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The nation's overview tab: its name (edited here), its id and how many clubs and players of
    /// the loaded game belong to it. Loaded from the nation at the tab's context; Save writes the
    /// name back to the game.
    /// </summary>
    internal sealed partial class NationPage : EditorControlBase
    {
        private Nation nation;

        public NationPage()
        {
            InitializeComponent();
        }

        public override void Load(LoadContext ptr)
        {
            try
            {
                nation = ptr == null ? null : ptr.GetObject<Nation>(GameContext);
                if (nation == null)
                {
                    nameTextBox.Text = string.Empty;
                    idLabel.Content = null;
                    clubsLabel.Content = null;
                    playersLabel.Content = null;
                    return;
                }

                nameTextBox.Text = nation.Name;
                idLabel.Content = nation.Id;

                // The counts come from the game the nation was loaded from.
                GameContext game = GameContext ?? Context.CurrentGame;
                if (game != null)
                {
                    clubsLabel.Content = game.Clubs.Count(club => club.Nation == nation);
                    playersLabel.Content = game.Players.Count(player => player.Nation == nation);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.General, ex);
            }
        }

        public override string Save()
        {
            // An empty name is not written; the nation keeps the one it has.
            string name = nameTextBox.Text.Trim();
            if (nation != null && name.Length > 0 && name != nation.Name)
            {
                nation.Name = name;
                GameObjectManager.WriteObject(nation);
            }
            return "";
        }
    }
}
