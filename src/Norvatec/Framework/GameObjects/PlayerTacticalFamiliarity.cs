using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's familiarity with one tactic, overall and in each of its parts.</summary>
    public partial class PlayerTacticalFamiliarity
    {
        public int Familiarity { get; set; }

        public List<PlayerTacticalFamiliarityPositionRoleDuty> PositionRoleDuties { get; set; } = new List<PlayerTacticalFamiliarityPositionRoleDuty>();

        public int WeightFamiliarity { get; set; }

        public int PostionFamiliarity { get; set; }

        public int DutyFamiliarity { get; set; }

        public int InstructionFamiliarity { get; set; }

        public int AttributeFamiliarity { get; set; }

        public int CharacteristicFamiliarity { get; set; }

        public int RatingFamiliarity { get; set; }
    }

    /// <summary>A player's familiarity with one position, role and duty of a tactic.</summary>
    public partial class PlayerTacticalFamiliarityPositionRoleDuty
    {
        public int Familiarity { get; set; }
    }
}
