/*
 * Three one-line helpers: one reads an assembly name's version, one reads an exception's stack
 * trace, and one subscribes to an element's PreviewTextInput.
 */
using System;
using System.Net;
using System.Reflection;
using System.ServiceModel.Web;
using System.Windows;
using System.Windows.Input;

namespace App.Views
{
    internal sealed class CrowdSlot
    {
        internal static Version GetVersion(AssemblyName name) { return name.Version; }
    }

    internal sealed class DialogSlot
    {
        /// <summary>
        /// StackTrace is null for an exception that was created but never thrown.
        /// </summary>
        internal static string Trace(Exception exception) { return exception.StackTrace; }
    }

    internal sealed class DriftSlot
    {
        internal static void Attach(UIElement element, TextCompositionEventHandler handler) { element.PreviewTextInput += handler; }
    }
}
