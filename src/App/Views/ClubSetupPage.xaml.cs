using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The clubs of the nation with their reputation, which is edited in the grid. Loaded from the
    /// nation at the tab's context; Save writes every changed reputation back to its club in the game.
    /// </summary>
    internal sealed partial class ClubSetupPage : EditorControlBase
    {
        private List<ClubRow> rows;

        public ClubSetupPage()
        {
            InitializeComponent();
        }

        public override void Load(LoadContext ptr)
        {
            try
            {
                Nation nation = ptr == null ? null : ptr.GetObject<Nation>(GameContext);
                GameContext game = GameContext ?? Context.CurrentGame;
                if (nation == null || game == null)
                    rows = new List<ClubRow>();
                else
                    rows = game.Clubs.Where(club => club.Nation == nation).OrderBy(club => club.Name).Select(club => new ClubRow(club)).ToList();
                clubsGrid.ItemsSource = rows;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.General, ex);
            }
        }

        public override string Save()
        {
            if (rows == null)
                return "";

            // A cell still being edited is committed first, so its value is saved too.
            clubsGrid.CommitEdit(DataGridEditingUnit.Row, true);
            foreach (ClubRow row in rows)
            {
                if (row.Reputation != row.Club.Reputation)
                {
                    row.Club.Reputation = row.Reputation;
                    GameObjectManager.WriteObject(row.Club);
                }
            }
            return "";
        }

        /// <summary>
        /// One club in the grid. The edited reputation is held here until Save.
        /// </summary>
        internal sealed class ClubRow
        {
            internal ClubRow(Club club)
            {
                Club = club;
                Reputation = club.Reputation;
            }

            internal Club Club { get; }

            public string Name
            {
                get { return Club.Name; }
            }

            public int Reputation { get; set; }
        }
    }
}
