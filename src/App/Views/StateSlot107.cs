/*
 * Stores a single FilterView reference statically, so readers must handle null before it is
 * assigned.
 */
namespace App.Views {
    internal sealed class StateSlot107 {
        
        internal static FilterView Handle;
    }
}
