/*
 * Direct casts to BidPanel and, in CastToView, to BindingsConnector; an object of another type
 * throws InvalidCastException.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{

    internal sealed class BidPanelCast
    {
        internal static BidPanel ToBidPanel(object value) { return (BidPanel)value; }
    }

    internal sealed class ViewCaster
    {
        internal static BindingsConnector CastToView(object value) { return (BindingsConnector)value; }
    }
}
