/*
 * Builds a horizontal StackPanel of up to five styled buttons from five bound values, in a fixed
 * order. Each of values[0] to values[3] is a bool that decides whether its button appears.
 * values[4] decides the fifth button through a TransferType check. Every button shares the same
 * size, margin and tooltip pattern, with its own text and a style found in application resources.
 * The converter works one way only.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.Pages;

namespace App.Views {
    [ValueConversion(typeof(object[]), typeof(ContentPresenter))]
    internal sealed class ButtonPanelConverter : IMultiValueConverter {

        public ButtonPanelConverter() {
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            StackPanel stackPanel;
            int num;
            int num2;
            // A new panel is built on each call, so buttons are never shared between bindings.
            StackPanel stackPanel2 = new StackPanel();
            stackPanel2.Orientation = Orientation.Horizontal;
            stackPanel = stackPanel2;
            stackPanel.Margin = new Thickness((double)4);
            // These two values are the width and height given to every button below.
            num = 1;
            num2 = 8;
            stackPanel.VerticalAlignment = VerticalAlignment.Stretch;
            stackPanel.HorizontalAlignment = HorizontalAlignment.Stretch;
            // Any exception stops the build at that point, and the panel keeps only the buttons
            // added so far. Causes include fewer than five values, a non-bool in slots 0 to 3, or
            // a style key FindResource can't find. For example, if values[2] is null, the unbox
            // throws, and only the first two buttons can be present.
            try {
                Button button;
                // The order of these checks sets the buttons' left-to-right order in the panel.
                if ((bool)values[0]) {
                    button = new Button();
                    button.Content = ResourceText.GetText(ResourceStringReader.ReadString(147170), ResourceStringReader.ReadString(147281));
                    button.Height = (double)num2;
                    button.Width = (double)num;
                    button.ToolTip = ResourceText.GetText(ResourceStringReader.ReadString(147288));
                    button.Margin = new Thickness((double)4, (double)0, (double)4, (double)0);
                    Button embeddedButton = button;
                    // If the resource exists but is not a Style, "as" yields null and the button
                    // keeps its default style.
                    embeddedButton.Style = Application.Current.FindResource(ResourceStringReader.ReadString(147418)) as Style;
                    stackPanel.Children.Add(embeddedButton);
                }
                if ((bool)values[1]) {
                    button = new Button();
                    button.Content = ResourceText.GetText(ResourceStringReader.ReadString(147461), ResourceStringReader.ReadString(147570));
                    button.Height = (double)num2;
                    button.Width = (double)num;
                    button.ToolTip = ResourceText.GetText(ResourceStringReader.ReadString(147577));
                    button.Margin = new Thickness((double)4, (double)0, (double)4, (double)0);
                    Button embeddedButton = button;
                    embeddedButton.Style = Application.Current.FindResource(ResourceStringReader.ReadString(147704)) as Style;
                    stackPanel.Children.Add(embeddedButton);
                }
                if ((bool)values[2]) {
                    button = new Button();
                    button.Content = ResourceText.GetText(ResourceStringReader.ReadString(147751), ResourceStringReader.ReadString(147864));
                    button.Height = (double)num2;
                    button.Width = (double)num;
                    button.ToolTip = ResourceText.GetText(ResourceStringReader.ReadString(147871));
                    button.Margin = new Thickness((double)4, (double)0, (double)4, (double)0);
                    Button embeddedButton = button;
                    embeddedButton.Style = Application.Current.FindResource(ResourceStringReader.ReadString(148003)) as Style;
                    stackPanel.Children.Add(embeddedButton);
                }
                if ((bool)values[3]) {
                    button = new Button();
                    button.Content = ResourceText.GetText(ResourceStringReader.ReadString(148046), ResourceStringReader.ReadString(148165));
                    button.Height = (double)num2;
                    button.Width = (double)num;
                    button.ToolTip = ResourceText.GetText(ResourceStringReader.ReadString(148172));
                    button.Margin = new Thickness((double)4, (double)0, (double)4, (double)0);
                    Button embeddedButton = button;
                    // This reads the same style id as the third button, so both buttons get the
                    // same style.
                    embeddedButton.Style = Application.Current.FindResource(ResourceStringReader.ReadString(148003)) as Style;
                    stackPanel.Children.Add(embeddedButton);
                }
                // The fifth button is added when values[4] is null or not a TransferType, because
                // the check yields 2. Otherwise values[4] is unboxed as a byte, and the button
                // appears only if that byte is above zero. For example, a value whose underlying
                // byte is 0 adds no button, and a null adds one.
                if ((int)(((values[4] as TransferType?) == null) ? ((byte)2) : (((byte)values[4] > 0) ? ((byte)1) : ((byte)0))) != 0) {
                    button = new Button();
                    button.Content = ResourceText.GetText(ResourceStringReader.ReadString(148310), ResourceStringReader.ReadString(148421));
                    button.Height = (double)num2;
                    button.Width = (double)num;
                    button.ToolTip = ResourceText.GetText(ResourceStringReader.ReadString(148428));
                    button.Margin = new Thickness((double)4, (double)0, (double)4, (double)0);
                    Button embeddedButton = button;
                    embeddedButton.Style = Application.Current.FindResource(ResourceStringReader.ReadString(148558)) as Style;
                    stackPanel.Children.Add(embeddedButton);
                }
            } catch {
            }
            // The panel is returned even when it has no buttons.
            return stackPanel;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            // Only source-to-target bindings are supported; a two-way binding throws here.
            throw new NotSupportedException();
        }

    }
}
