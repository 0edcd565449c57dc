using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class LeagueCaster
    {
        internal static League CastToLeague(object value) { return (League)value; }
    }

    internal sealed class NationCast
    {
        internal static Nation AsNation(object value) { return (Nation)value; }
    }

    internal sealed class NationCaster
    {
        internal static Nation CastToNation(object value) { return (Nation)value; }
    }

    internal sealed class PlayerCaster
    {
        internal static Player CastToPlayer(object value) { return (Player)value; }
    }

    internal sealed class PlayerStaffCast
    {
        internal static PlayerStaff ToPlayerStaff(object value) { return (PlayerStaff)value; }
    }

    internal sealed class LocalRegionCasts
    {
        internal static LocalRegion AsLocalRegion(object value) { return (LocalRegion)value; }
    }

    internal sealed class InternationalizedNameAttributeCast
    {
        internal static InternationalizedNameAttribute CastToInternationalizedNameAttribute(object value) { return (InternationalizedNameAttribute)value; }
    }

    internal sealed class PageHostTryCaster
    {
        internal static IPageHost TryAsPageHost(object value) { return value as IPageHost; }
    }
}
