namespace Norvatec.Framework.GameObjects
{
    /// <summary>One of a staff member's tendencies and how strong it is.</summary>
    public partial class Tendency
    {
    }
}
