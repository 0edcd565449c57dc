namespace Norvatec.GameObjects.Calculators.Team
{
    /// <summary>Team ids with a meaning of their own.</summary>
    public enum TeamIds
    {
        Default = -1
    }
}
