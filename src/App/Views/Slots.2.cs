/*
 * Static helpers that build Uri objects and subscribe handlers to an element's MouseEnter event.
 */
using System;
using System.Diagnostics;
using System.ServiceModel.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace App.Views
{

    internal sealed class Slot40
    {
        /// <summary>
        /// Invoke and CreateUri are identical. The Uri constructor throws UriFormatException when
        /// the string does not fit the kind, for example a relative path given with
        /// UriKind.Absolute.
        /// </summary>
        internal static Uri Invoke(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
        internal static Uri CreateUri(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
    }

    internal sealed class Slot47
    {
        internal static void Attach(UIElement element, MouseEventHandler handler) { element.MouseEnter += handler; }
    }
}
