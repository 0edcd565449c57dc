using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>A change of a player's team in the game (the team pages back the save game up beside it).</summary>
    internal sealed class BackupPayload
    {
        private readonly Player player;
        private readonly Team team;

        internal BackupPayload(Player player, Team team)
        {
            this.player = player;
            this.team = team;
        }

        /// <summary>Moves the player to the team and writes him into the game.</summary>
        internal void CreateChangeTeam()
        {
            player.ToTeam(team);
            GameObjectManager.WriteObject(player);
        }
    }
}
