/*
 * Adds coaching, scouting and medical ratings to Staff as unchecked int auto-properties.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class Staff
    {
        public int CoachingRating { get; set; }

        public int ScoutingRating { get; set; }

        public int MedicalRating { get; set; }
    }
}
