namespace Norvatec.Framework.GameObjects
{
    /// <summary>Kind of appearance a player makes (values as the game stores them).</summary>
    public enum AppearenceType
    {
    }
}
