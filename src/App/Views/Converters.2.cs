using System.Windows;

namespace App.Views
{
    /// <summary>
    /// The rule of BooleanToVisibilityConverter: true is Visible, false is Collapsed.
    /// </summary>
    internal sealed class VisibilityConverter
    {
        /// <summary>
        /// All four methods keep this rule. False never gives Hidden, so a hidden element also
        /// gives up its layout space.
        /// </summary>
        internal static Visibility Convert(bool value) { return value ? Visibility.Visible : Visibility.Collapsed; }
        internal static Visibility FromBool(bool value) { return value ? Visibility.Visible : Visibility.Collapsed; }
        internal static Visibility FromBoolean(bool value) { return value ? Visibility.Visible : Visibility.Collapsed; }
        internal static Visibility ToVisibility(bool value) { return value ? Visibility.Visible : Visibility.Collapsed; }
    }
}
