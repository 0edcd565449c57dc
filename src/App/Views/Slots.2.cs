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
        internal static Uri Invoke(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
        internal static Uri Call(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
        internal static Uri CreateUri(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
        internal static Uri c7b3d4b8209eb30b9e9eaccddd3480ffd(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
    }

    internal sealed class Slot47
    {
        internal static void Attach(UIElement element, MouseEventHandler handler) { element.MouseEnter += handler; }
        internal static void cefe06c18297b69e4778931c3a18900a9(UIElement element, MouseEventHandler handler) { element.MouseEnter += handler; }
    }
}
