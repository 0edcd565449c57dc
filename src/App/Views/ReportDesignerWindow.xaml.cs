/*
 * Resolves a fixed set of solid-colour theme brushes from the running application's resources and
 * keeps them in static fields for later use. LoadBrushes must run before any field is read,
 * because every field stays null until then.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace App.Views
{
    /// <summary>
    /// Shared, process-wide brush cache; any code can read or overwrite its fields.
    /// </summary>
    internal static class ThemeBrushes
    {
        /// <summary>
        /// The public static fields are written only by LoadBrushes here, and stay null until it
        /// has run.
        /// </summary>
        public static System.Windows.Media.SolidColorBrush BackgroundBrush;
        public static System.Windows.Media.SolidColorBrush ForegroundBrush;
        public static System.Windows.Media.SolidColorBrush BorderBrush;
        public static System.Windows.Media.SolidColorBrush AccentBrush;
        public static System.Windows.Media.SolidColorBrush HighlightBrush;
        public static System.Windows.Media.SolidColorBrush HoverBrush;
        public static System.Windows.Media.SolidColorBrush PressedBrush;
        public static System.Windows.Media.SolidColorBrush DisabledBrush;
        public static System.Windows.Media.SolidColorBrush SelectionBrush;
        public static System.Windows.Media.SolidColorBrush SeparatorBrush;
        public static System.Windows.Media.SolidColorBrush FocusBrush;

        /// <summary>
        /// Needs Application.Current to exist and its resources to be loaded. Calling it again
        /// replaces every field with whatever the resources hold at that moment.
        /// </summary>
        internal static void LoadBrushes()
        {
            // FindResource throws when the key is missing, while the as-cast leaves the field null
            // when the resource exists but is not a SolidColorBrush.
            ThemeBrushes.BackgroundBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51232)) as SolidColorBrush;
            ThemeBrushes.ForegroundBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51287)) as SolidColorBrush;
            ThemeBrushes.BorderBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51348)) as SolidColorBrush;
            ThemeBrushes.AccentBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51405)) as SolidColorBrush;
            ThemeBrushes.HighlightBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51472)) as SolidColorBrush;
            ThemeBrushes.PressedBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51535)) as SolidColorBrush;
            ThemeBrushes.HoverBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51574)) as SolidColorBrush;
            ThemeBrushes.DisabledBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51605)) as SolidColorBrush;
            ThemeBrushes.SelectionBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51642)) as SolidColorBrush;
            ThemeBrushes.SeparatorBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51675)) as SolidColorBrush;
            ThemeBrushes.FocusBrush = Application.Current.FindResource(ResourceStringReader.ReadString(51716)) as SolidColorBrush;
        }
    }
}
