using System.Windows;

namespace App.Views
{
    internal sealed class ObjectWrapper
    {
        internal static ResourceDictionary GetResources(Application a0)
        {
            // The application-level dictionary, searched after element and window resources.
            return a0.Resources;
        }
    }
}
