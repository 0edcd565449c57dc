/*
 * A club's status; UnknownStatus, value 0, is the default.
 */
namespace Norvatec.Framework.GameObjects
{
    public enum ClubStatus
    {
        UnknownStatus,
        StartingStatus,
        DissolvedStatus
    }
}
