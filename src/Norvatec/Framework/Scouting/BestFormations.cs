namespace Norvatec.Framework.Scouting
{
    /// <summary>The formations that suit a squad best, as scouting rates them.</summary>
    public partial class BestFormations
    {
    }
}
