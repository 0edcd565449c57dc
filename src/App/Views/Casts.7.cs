using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class StaffCasts
    {
        internal static Staff AsStaff(object value) { return (Staff)value; }
    }

    internal sealed class StadiumCaster
    {
        internal static Stadium CastToStadium(object value) { return (Stadium)value; }
    }

    internal sealed class WeatherCaster
    {
        internal static Weather CastToWeather(object value) { return (Weather)value; }
    }

    internal sealed class ShowInGuiCasts
    {
        internal static ShowInGUI AsShowInGui(object value) { return (ShowInGUI)value; }
    }

    internal sealed class KeypadViewCast
    {
        internal static KeypadView ToKeypadView(object value) { return (KeypadView)value; }
    }

    internal sealed class BidPanelCast
    {
        internal static BidPanel ToBidPanel(object value) { return (BidPanel)value; }
    }

    internal sealed class ShortlistCast
    {
        internal static Shortlist ToShortlist(object value) { return (Shortlist)value; }
    }

    internal sealed class ViewCaster
    {
        internal static BindingsConnector CastToView(object value) { return (BindingsConnector)value; }
    }
}
