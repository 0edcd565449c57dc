/*
 * Holds eight mental values as plain ints; Determination and Level_Of_Determination, like
 * Discipline and Level_Of_Discipline, are separate properties, and nothing here keeps them in
 * step.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class StaffMentalAttributes
    {
        public int Adaptability { get; set; }

        public int Determination { get; set; }

        public int Discipline { get; set; }

        public int Level_Of_Determination { get; set; }

        public int Level_Of_Discipline { get; set; }

        public int Man_Management { get; set; }

        public int Motivating { get; set; }

        public int Tactical_Knowledge { get; set; }
    }
}
