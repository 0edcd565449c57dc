/*
 * A one-way binding converter that asks the freezer whether the bound person is frozen and shows
 * the resource text for Yes or No.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using App.Views;
using Norvatec.Framework.Freezer;

namespace Norvatec.Windows.Wpf.Windows
{
    /// <summary>Shows whether the freezer's listed person is frozen now.</summary>
    internal sealed class FrozenStateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ResourceText.GetText(Freezer.Instance.IsFrozen(value) ? "Yes" : "No");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returning UnsetValue makes the binding leave the source untouched.
            return DependencyProperty.UnsetValue;
        }
    }
}
