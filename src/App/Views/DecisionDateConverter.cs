/*
 * A one-way WPF binding converter that shows a DecisionDate as localized text, looked up in
 * GENMediaText under the value's ToString text.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    [ValueConversion(typeof(DecisionDate), typeof(String))]
    sealed class DecisionDateConverter : IValueConverter
    {
        public DecisionDateConverter()
        {

        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // A null value throws here (NullReferenceException); any other type throws
            // InvalidCastException.
            DecisionDate date = (DecisionDate)value;

            return ConvertHelper.GetStringDataFromLocalizationFile("GENMediaText", date.ToString(), "EMPTY");
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // UnsetValue tells the binding to write nothing back to the source.
            return DependencyProperty.UnsetValue;
        }
    }
}
