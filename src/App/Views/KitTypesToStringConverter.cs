/*
 * Turns a KitTypes value into display text for WPF bindings by placing its enum name between two
 * strings from ResourceStringReader and looking up the joined key with ResourceText.GetText.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    [ValueConversion(typeof(KitTypes), typeof(string))]
    internal sealed class KitTypesToStringConverter : IValueConverter {

        public KitTypesToStringConverter() {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // A null or non-KitTypes value makes this unbox throw.
            KitTypes types = (KitTypes)value;
            return ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(105608), types.ToString(), ResourceStringReader.ReadString(9480)));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // UnsetValue tells WPF no value was produced, so the bound source is left unchanged.
            return DependencyProperty.UnsetValue;
        }
    }
}
