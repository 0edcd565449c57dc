/*
 * Compares two Player rows for a list view by walking the sort columns in sortColumns key order
 * and returning the first non-zero result, so later columns only break ties. Only games played
 * during a spell and goals in friendly games are compared, each in its own column's direction; any
 * other column counts as equal.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class PlayerColumnComparer : ListViewCustomComparer
    {
        public override int Compare(object x, object y)
        {
            try
            {
                int ret = 0;

                // Compare multiple columns.
                foreach (string column in sortColumns.Keys)
                {
                    // Columns not matched below leave ret at 0, so the loop moves on to the next
                    // column.
                    switch (column)
                    {
                            // If it is the number of games played, it must be ordered in a different way.
                        case "GamesPlayedINTBefore":
                            Player player = (Player)x;
                            Player otherPlayer = (Player)y;

                            int gamesPlayedDuringSpell = PlayerExetension.getNumberOfGamesDuringSpell(player);
                            int otherGamesPlayedDuringSpell = PlayerExetension.getNumberOfGamesDuringSpell(otherPlayer);

                            if (sortColumns[column].Equals(SortingType.Ascending))
                                ret = gamesPlayedDuringSpell.CompareTo(otherGamesPlayedDuringSpell);
                            else
                                ret = -1 * gamesPlayedDuringSpell.CompareTo(otherGamesPlayedDuringSpell);
                            break;
                        case "GoalsInFriendlyGames":
                            // These variables were declared in the case above; switch sections
                            // share one scope, so they are only reassigned here.
                            player = (Player)x;
                            otherPlayer = (Player)y;

                            int goalsInFriendlyGames = player.getGoalsInGames(MediaStyle.Friendly);
                            int goalsInOfficialGames = otherPlayer.getGoalsInGames(MediaStyle.Friendly);

                            if (sortColumns[column].Equals(SortingType.Ascending))
                                ret = goalsInFriendlyGames.CompareTo(goalsInOfficialGames);
                            else
                                ret = -1 * goalsInFriendlyGames.CompareTo(goalsInOfficialGames);
                            break;
                        default:
                            break;
                    }

                    // The data have different values, stop comparing.
                    if (ret != 0)
                        break;
                }
                return ret;
            }
            catch (Exception)
            {
                // Any exception, such as a failed cast of a non-Player item, makes the pair
                // compare as equal.
                return 0;
            }
        }
    }
}
