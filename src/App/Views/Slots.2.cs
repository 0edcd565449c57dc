using System;
using System.Diagnostics;
using System.ServiceModel.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace App.Views
{
    internal sealed class Slot03
    {
        internal static void SetMenuItemTag(FrameworkElement element, object tag) { element.Tag = tag; }
        internal static void ApplyTag(FrameworkElement element, object tag) { element.Tag = tag; }
    }

    internal sealed class Slot07
    {
        /// <summary>
        /// Throws ArgumentOutOfRangeException unless childIndex is below
        /// VisualTreeHelper.GetChildrenCount(reference).
        /// </summary>
        internal static DependencyObject Invoke(DependencyObject reference, int childIndex) { return VisualTreeHelper.GetChild(reference, childIndex); }
    }

    internal sealed class Slot16
    {
        internal static string Invoke(FrameworkElement element) { return element.Name; }
    }

    internal sealed class Slot40
    {
        /// <summary>
        /// Throws UriFormatException when the string does not fit uriKind, for example an absolute
        /// string passed with UriKind.Relative.
        /// </summary>
        internal static Uri Invoke(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
        internal static Uri Call(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
        internal static Uri CreateUri(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
        internal static Uri c7b3d4b8209eb30b9e9eaccddd3480ffd(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
    }

    internal sealed class Slot44
    {
        /// <summary>
        /// The returned Process is dropped, so the launched program is not tracked; a missing file
        /// or association throws Win32Exception.
        /// </summary>
        internal static void Launch(string fileName) { Process.Start(fileName); }
    }

    internal sealed class Slot47
    {
        /// <summary>
        /// Each call adds one more subscription; attaching the same handler twice runs it twice per
        /// entry.
        /// </summary>
        internal static void Attach(UIElement element, MouseEventHandler handler) { element.MouseEnter += handler; }
        internal static void cefe06c18297b69e4778931c3a18900a9(UIElement element, MouseEventHandler handler) { element.MouseEnter += handler; }
    }

    internal sealed class Slot48
    {
        internal static OutgoingWebResponseContext GetResponse(WebOperationContext context) { return context.OutgoingResponse; }
    }

    internal sealed class Slot51
    {
        /// <summary>
        /// Logical parent. It is null for a root or for an element placed only by a template;
        /// StaticHolder082 gives the visual parent instead.
        /// </summary>
        internal static DependencyObject Invoke(FrameworkElement element) { return element.Parent; }
        internal static DependencyObject GetParent(FrameworkElement element) { return element.Parent; }
    }

    internal sealed class Slot104
    {
        /// <summary>
        /// A new tab on each call; nothing is added to a TabControl here.
        /// </summary>
        internal static TabItem CreateTabItem() { return new TabItem(); }
        internal static TabItem NewTab() { return new TabItem(); }
    }

    internal sealed class UvSlot
    {
        internal static void Invoke(IDisposable disposable) { disposable.Dispose(); }
        internal static void Dispose(IDisposable disposable) { disposable.Dispose(); }
    }

    internal sealed class XmlSlot
    {
        internal static void SetDock(TabControl tabControl, Dock placement) { tabControl.TabStripPlacement = placement; }
        internal static void SetPlacement(TabControl tabControl, Dock placement) { tabControl.TabStripPlacement = placement; }
        internal static void SetTabStripPlacement(TabControl tabControl, Dock placement) { tabControl.TabStripPlacement = placement; }
    }
}
