namespace Norvatec.Framework.GameObjects
{
    public partial class Staff
    {
        /// <summary>The club team the staff member works for (named as Player.CurrentTeam).</summary>
        public Team CurrentTeam { get; set; }

        /// <summary>The staff member's role in the national side, as shown beside the nation.</summary>
        public string NationalTeamRole { get; set; }
    }
}
