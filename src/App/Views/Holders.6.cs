using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed class SierraHolder
    {
        /// <summary>
        /// Always between Minimum and Maximum, because WPF coerces Value into that range.
        /// </summary>
        internal static double Call(RangeBase range) { return range.Value; }
        internal static double ValueOf(RangeBase range) { return range.Value; }
    }

    internal sealed class StopwatchHolder
    {
        /// <summary>
        /// Rect.Empty has a Width of negative infinity.
        /// </summary>
        internal static double Width(ref Rect rect) { return rect.Width; }
    }

    /// <summary>
    /// One static field, shared app-wide; null until assigned.
    /// </summary>
    internal sealed class StyleHolder
    {
        internal static Style Style;
    }

    internal sealed class TagHolder
    {
        internal static void SetTag(FrameworkElement element, object tag) { element.Tag = tag; }
    }

    internal sealed class TokenHolder
    {
        /// <summary>
        /// All five return the same object, which is null when the process runs no WPF Application.
        /// </summary>
        internal static Application Invoke() { return Application.Current; }
        internal static Application Call() { return Application.Current; }
        internal static Application Get() { return Application.Current; }
        internal static Application GetCurrent() { return Application.Current; }
        internal static Application GetApplication() { return Application.Current; }
    }

    /// <summary>
    /// One static field, shared app-wide; null until assigned.
    /// </summary>
    internal sealed class UriHolder
    {
        internal static Uri Address;
    }

    /// <summary>
    /// One static field, shared app-wide; null until assigned.
    /// </summary>
    internal sealed class VelvetHolder
    {
        internal static List<int> Ids;
    }

    internal sealed class YarrowHolder
    {
        /// <summary>
        /// Returns a new list, empty when nothing matches; the input list is left as it was.
        /// </summary>
        internal static List<int> Call(List<int> list, Predicate<int> match) { return list.FindAll(match); }
    }

    internal sealed class ZephyrHolder
    {
        /// <summary>
        /// Rect.Empty has a Left of positive infinity.
        /// </summary>
        internal static double Left(ref Rect rect) { return rect.Left; }
    }
}
