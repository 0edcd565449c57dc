/*
 * Turns a ClauseType value into display text for WPF bindings by placing its enum name between two
 * strings from ResourceStringReader and passing the joined key to ResourceText.GetText.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    [ValueConversion(typeof(ClauseType), typeof(string))]
    internal sealed class ClauseTypeToStringConverter : IValueConverter {

        public ClauseTypeToStringConverter() {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // A null or non-ClauseType value makes this unbox throw.
            ClauseType type = (ClauseType)value;
            return ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(148668), type.ToString(), ResourceStringReader.ReadString(9480)));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // UnsetValue tells WPF no value was produced, so the bound source is left unchanged.
            return DependencyProperty.UnsetValue;
        }
    }
}
