namespace Norvatec.Framework
{
    /// <summary>The kind of game the attached game is running.</summary>
    public enum FMGameType
    {
        Unknown,
        Click
    }
}
