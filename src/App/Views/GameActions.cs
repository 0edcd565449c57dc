using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>An action on the game that can be carried out.</summary>
    internal interface IGameAction
    {
        /// <summary>Carries the action out.</summary>
        void Execute();
    }

    /// <summary>Moves a player to a team (as <see cref="BackupPayload"/> does it).</summary>
    internal sealed class ChangeTeamAction : IGameAction
    {
        private readonly BackupPayload change;

        internal ChangeTeamAction(Player player, Team team)
        {
            change = new BackupPayload(player, team);
        }

        public void Execute()
        {
            change.CreateChangeTeam();
        }
    }
}
