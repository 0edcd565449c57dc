using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class AgentCast
    {
        internal static Agent ToAgent(object value) { return (Agent)value; }
    }

    internal sealed class AwardCasts
    {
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

    internal sealed class RoleAssignmentCast
    {
        internal static RoleAssignment CastToRoleAssignment(object value) { return (RoleAssignment)value; }
    }

    internal sealed class NumericSpinnerCasts
    {
        internal static NumericSpinner AsNumericSpinner(object target) { return (NumericSpinner)target; }
    }

    internal sealed class KitImageControlCast
    {
        internal static KitImageControl CastToKitImageControl(object target) { return (KitImageControl)target; }
    }

    internal sealed class IconTabItemCaster
    {
        internal static IconTabItem CastToIconTabItem(object target) { return (IconTabItem)target; }
    }

    internal sealed class FormBindingsCaster
    {
        internal static FormBindings CastToFormBindings(object target) { return (FormBindings)target; }
    }
}
