/*
 * A one-way converter from a DecisionType to display text. The lookup key is the value's ToString
 * name, so renaming a value changes which text entry it finds.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    [ValueConversion(typeof(DecisionType), typeof(String))]
    sealed class DecisionTypeConverter : IValueConverter
    {
        public DecisionTypeConverter()
        {

        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // The cast is unchecked: null or a wrong type throws instead of returning a fallback.
            DecisionType type = (DecisionType)value;

            return ConvertHelper.GetStringDataFromLocalizationFile("GENMediaText", type.ToString(), "EMPTY");
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Two-way bindings never push edits back, because no reverse mapping exists.
            return DependencyProperty.UnsetValue;
        }
    }
}
