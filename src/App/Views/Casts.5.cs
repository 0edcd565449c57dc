/*
 * Cast helpers to NumericSpinner and IconTabItem; null comes back as null, and an object of
 * another type throws InvalidCastException.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{

    internal sealed class NumericSpinnerCasts
    {
        internal static NumericSpinner AsNumericSpinner(object target) { return (NumericSpinner)target; }
    }

    internal sealed class IconTabItemCaster
    {
        internal static IconTabItem CastToIconTabItem(object target) { return (IconTabItem)target; }
    }
}
