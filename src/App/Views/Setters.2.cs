using System.Windows;

namespace App.Views
{
    internal sealed class StyleSetter
    {
        /// <summary>
        /// The new style replaces the previous one, and null clears it.
        /// </summary>
        internal static void SetStyle(FrameworkElement element, Style style) { element.Style = style; }
        internal static void ApplyStyle(FrameworkElement element, Style style) { element.Style = style; }
    }

    internal sealed class VisibilitySetter
    {
        /// <summary>
        /// Hidden keeps the element's layout space and Collapsed frees it; every method here does
        /// the same assignment.
        /// </summary>
        internal static void Invoke(UIElement element, Visibility visibility) { element.Visibility = visibility; }
        internal static void Call(UIElement element, Visibility visibility) { element.Visibility = visibility; }
        internal static void Set(UIElement element, Visibility visibility) { element.Visibility = visibility; }
        internal static void SetVisibility(UIElement element, Visibility visibility) { element.Visibility = visibility; }
    }
}
