/*
 * Adds int ratings for fourteen tactical and physical skills to the CoachTacticalAttributes
 * declared empty in AttributeGroups.cs; each starts at zero and no range is enforced.
 */
namespace Norvatec.Framework.GameObjects
{
    public partial class CoachTacticalAttributes
    {
        public int Aerials { get; set; }

        public int Defending { get; set; }

        public int Heading { get; set; }

        public int Jumping { get; set; }

        public int Long_Passes { get; set; }

        public int Pace { get; set; }

        public int Passing { get; set; }

        public int Positioning { get; set; }

        public int Set_Pieces_Ability { get; set; }

        public int Short_Passing { get; set; }

        public int Stamina { get; set; }

        public int Strength { get; set; }

        public int Tackling { get; set; }

        public int Technique { get; set; }
    }
}
