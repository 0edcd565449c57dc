namespace Norvatec.Framework.GameObjects
{
    using System;
    using System.Linq;
    using App.Views;

    /// <summary>Reads clubs' attendances from the loaded game.</summary>
    public sealed partial class AttendanceManager
    {
        /// <summary>
        /// The club's average attendance, rounded; 0 when the club is not in the loaded game. The
        /// game keeps one average per club, which serves every competition key.
        /// </summary>
        public int GetAverageAttendance(int clubId, string competitionKey)
        {
            GameContext game = Context.CurrentGame;
            Club club = game == null ? null : game.Clubs.FirstOrDefault(c => c.Id == clubId);
            return club == null ? 0 : (int)Math.Round(club.Attendance);
        }
    }
}
