/*
 * Turns a KitNumber value into display text for WPF bindings by placing its ToString result
 * between two strings from ResourceStringReader and looking up the joined key with
 * ResourceText.GetText.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    [ValueConversion(typeof(KitNumber), typeof(string))]
    internal sealed class KitNumberToStringConverter : IValueConverter {

        public KitNumberToStringConverter() {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // A null or non-KitNumber value makes this cast throw.
            KitNumber number = (KitNumber)value;
            return ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(148603), number.ToString(), ResourceStringReader.ReadString(9480)));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // UnsetValue tells WPF no value was produced, so the bound source is left unchanged.
            return DependencyProperty.UnsetValue;
        }
    }
}
