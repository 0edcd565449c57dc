namespace Norvatec.Framework.GameObjects
{
    using System.Collections.Generic;

    public partial class Team : BaseObject
    {
        public string Name { get; set; }

        public Club Club { get; set; }

        /// <summary>Rank of the team within its club (first team, reserves, ...).</summary>
        public sbyte Priority { get; set; }

        public bool IsUserTeam { get; set; }

        public Badge Badge { get; set; }

        public Staff Manager { get; set; }

        public Stadium Stadium { get; set; }

        public List<Player> Players { get; set; } = new List<Player>();

        public List<Player> GetPlayers()
        {
            return Players;
        }

        /// <summary>
        /// Puts newMember in the place that oldMember holds in the team; nothing changes when
        /// oldMember is not in the team.
        /// </summary>
        public void ReplaceStaff(Player oldMember, Player newMember)
        {
            int index = Players.IndexOf(oldMember);
            if (index >= 0)
            {
                Players[index] = newMember;
            }
        }
    }
}
