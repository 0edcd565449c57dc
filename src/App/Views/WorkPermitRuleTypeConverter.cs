/*
 * A binding converter that turns a WorkPermitRuleType into localized display text. It is one-way,
 * and the value's ToString name is the key looked up in GENMediaText.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    [ValueConversion(typeof(WorkPermitRuleType), typeof(String))]
    sealed class WorkPermitRuleTypeConverter : IValueConverter
    {
        public WorkPermitRuleTypeConverter()
        {

        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Unboxing with a direct cast means a null or foreign value throws inside the binding
            // rather than showing text.
            WorkPermitRuleType ruleType = (WorkPermitRuleType) value;
            
            return ConvertHelper.GetStringDataFromLocalizationFile("GENMediaText", ruleType.ToString(), "EMPTY");
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Returning UnsetValue keeps any edit on the target from changing the source.
            return DependencyProperty.UnsetValue;
        }
    }
}
