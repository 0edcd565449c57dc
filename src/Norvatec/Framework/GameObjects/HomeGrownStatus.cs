namespace Norvatec.Framework.GameObjects
{
    /// <summary>Where a player was trained, for the home-grown rules.</summary>
    public enum HomeGrownStatus
    {
        None,
        TrainedInNation,
        TrainedAtClub
    }
}
