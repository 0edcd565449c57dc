namespace Norvatec.Framework.GameObjects
{
    /// <summary>How far the game's objects have been read into a game context.</summary>
    public enum DatabaseStatus
    {
        NotLoaded,
        Loading,
        Loaded
    }
}
