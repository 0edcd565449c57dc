namespace Norvatec.Framework.GameObjects
{
    /// <summary>A staff member's judging and youth work attributes.</summary>
    public partial class NonTacticalAttributes
    {
        public int Judging_Ability { get; set; }

        public int Judging_Potential { get; set; }

        public int The_Ability_and_Potential_to_judge_other_players { get; set; }

        public int Working_with_Youngsters { get; set; }
    }
}
