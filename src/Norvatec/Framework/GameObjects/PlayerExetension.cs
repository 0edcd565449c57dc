namespace Norvatec.Framework.GameObjects
{
    public static partial class PlayerExetension
    {
        /// <summary>
        /// Games played in the current spell: the appearances of the latest history entries that
        /// are at the player's present club.
        /// </summary>
        public static int getNumberOfGamesDuringSpell(Player player)
        {
            int games = 0;
            for (int i = player.History.Count - 1; i >= 0; i--)
            {
                PlayerHistoryEntry entry = player.History[i];
                if (entry.Club != player.Club)
                {
                    break;
                }
                games += entry.Apps;
            }
            return games;
        }
    }
}
