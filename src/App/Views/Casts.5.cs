using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Every method in this file is a hard cast: a mismatched type throws InvalidCastException and
    /// null passes through unchanged.
    /// </summary>
    internal sealed class AgentCast
    {
        internal static Agent ToAgent(object value) { return (Agent)value; }
    }

    internal sealed class AwardCasts
    {
        /// <summary>
        /// Despite the As prefix this casts explicitly, so it throws instead of returning null.
        /// </summary>
        internal static Award AsAward(object value) { return (Award)value; }
    }

    internal sealed class CityCaster
    {
        internal static City CastToCity(object value) { return (City)value; }
    }

    internal sealed class CastToMediaSource
    {
        internal static MediaSource AsMediaSource(object value) { return (MediaSource)value; }
    }

    internal sealed class CastToOfficial
    {
        internal static Official AsOfficial(object value) { return (Official)value; }
    }

    internal sealed class InjuryCaster
    {
        internal static Injury CastToInjury(object value) { return (Injury)value; }
    }

    internal sealed class GamerCast
    {
        internal static Gamer ToGamer(object value) { return (Gamer)value; }
    }

    internal sealed class BaseObjectCaster2
    {
        internal static BaseObject CastToBaseObject(object value) { return (BaseObject)value; }
    }

    internal sealed class C3a6Cast
    {
        /// <summary>
        /// The value must be a RoleAssignment.
        /// </summary>
        internal static RoleAssignment CastToC3a6(object value) { return (RoleAssignment)value; }
    }

    /// <summary>
    /// From here on the return type, not the member name, fixes what the target must be.
    /// </summary>
    internal sealed class C6196Casts
    {
        internal static NumericSpinner AsC6196Type(object target) { return (NumericSpinner)target; }
    }

    internal sealed class C7e27Cast
    {
        internal static KitImageControl CastToC7e27(object target) { return (KitImageControl)target; }
    }

    internal sealed class ElementCaster
    {
        internal static IconTabItem CastToElement(object target) { return (IconTabItem)target; }
    }

    internal sealed class EventCaster
    {
        internal static FormBindings CastToEvent(object target) { return (FormBindings)target; }
    }
}
