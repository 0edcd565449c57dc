/*
 * Turns an AffType value into display text for WPF bindings by joining the enum member's name
 * between two strings from ResourceStringReader and looking the result up with
 * ResourceText.GetText.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.Pages;

namespace App.Views {
    [ValueConversion(typeof(AffType), typeof(string))]
    internal sealed class AffTypeToStringConverter : IValueConverter {

        public AffTypeToStringConverter() {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Unboxing fails on null or on a value of another type, and the binding gets the
            // exception.
            AffType type = (AffType)value;
            return ResourceText.GetText(string.Concat(ResourceStringReader.ReadString(148751), type.ToString(), ResourceStringReader.ReadString(9480)));
        }

        /// <summary>
        /// Returning UnsetValue tells WPF no value was produced, so the bound source is never
        /// updated.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return DependencyProperty.UnsetValue;
        }
    }
}
