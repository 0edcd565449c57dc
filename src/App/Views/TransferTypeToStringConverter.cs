/*
 * Gives every TransferType the same display text, read once per call through ResourceStringReader
 * and ResourceText.GetText.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.Pages;

namespace App.Views {
    [ValueConversion(typeof(TransferType), typeof(string))]
    internal sealed class TransferTypeToStringConverter : IValueConverter {

        public TransferTypeToStringConverter() {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // The bound value is never read, so every input, including null, gives the same
            // string.
            return ResourceText.GetText(ResourceStringReader.ReadString(57620));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // UnsetValue tells WPF no value was produced, so the bound source is left unchanged.
            return DependencyProperty.UnsetValue;
        }
    }
}
