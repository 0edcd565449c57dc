using System;
using System.Globalization;
using System.Windows.Data;
using App.Views;

namespace CoreUI.CommonConverters
{
    /// <summary>
    /// The text of an edition cell: the edition's short name (FM, CM); empty for a value that is no edition.
    /// </summary>
    internal sealed class EditionColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Edition ? value.ToString() : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
