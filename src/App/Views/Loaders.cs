/*
 * Both methods run Application.LoadComponent, filling component from the compiled XAML resource
 * that resourceLocator names.
 */
using System;
using System.Windows;

namespace App.Views
{
    internal sealed class ComponentLoader
    {
        internal static void LoadComponent(object component, Uri resourceLocator) { Application.LoadComponent(component, resourceLocator); }

        internal static void Invoke(object component, Uri resourceLocator) { Application.LoadComponent(component, resourceLocator); }

    }
}
