using System;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The squad of one national team (one tab per team of the nation): its players with age and
    /// club. Loaded from the team at the tab's context.
    /// </summary>
    internal sealed partial class PlayerSelectionPage : EditorControlBase
    {
        public PlayerSelectionPage()
        {
            InitializeComponent();
        }

        public override void Load(LoadContext ptr)
        {
            try
            {
                Team team = ptr == null ? null : ptr.GetObject<Team>(GameContext);
                playersList.ItemsSource = team == null ? null : team.Players;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.General, ex);
            }
        }
    }
}
