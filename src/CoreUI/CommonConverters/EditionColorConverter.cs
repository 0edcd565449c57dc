using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using App.Views;

namespace CoreUI.CommonConverters
{
    /// <summary>
    /// Colours an edition: black when it is the saved game's edition (the parameter is true when the
    /// saved game is the CM edition), grey otherwise.
    /// </summary>
    internal sealed class EditionColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool saveIsCM = parameter is bool && (bool)parameter;
            bool sameEdition = value is Edition && ((Edition)value == Edition.CM) == saveIsCM;
            return sameEdition ? Brushes.Black : Brushes.Gray;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
