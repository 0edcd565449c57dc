/*
 * Holds a club's money figures as whole-number int properties; a game record field whose name
 * matches none of these properties makes loading throw, so names such as Youth_Bonuses_Repid must
 * stay exactly as spelled.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A club's finances as the game stores them.</summary>
    public partial class Finances
    {
        public int Balance { get; set; }

        public int Competition_Prize_Money { get; set; }

        public int Gate_Receipts { get; set; }

        public int Individual_Signing_Bonuses { get; set; }

        public int Performance_Bonuses { get; set; }

        public int Squad_Size_Salary_Limit { get; set; }

        public int Proportional_Wage_Limit { get; set; }

        public int Spending_Limit_On_Players { get; set; }

        public int Actual_Spending_On_Players { get; set; }

        public int Total_Expenditure { get; set; }

        public int Youth_Bonuses_Repid { get; set; }

        public int Total_Income { get; set; }
    }
}
