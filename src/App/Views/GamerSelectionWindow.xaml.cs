/*
 * Holds one shared tab item in a static field, null until assigned.
 */
namespace App.Views {
    internal sealed class StaticHolder0012 {
        internal static ClosableTabItem Item;
    }
}
