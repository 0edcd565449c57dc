/*
 * Declares a two-value enum; NotLoaded is its default, zero value.
 */
namespace Norvatec.Framework.Enums
{
    public enum ApplyChangesVersionState
    {
        NotLoaded,
        Loaded
    }
}
