/*
 * Keeps one SlotHandleA in static state, reachable from anywhere in the assembly and null until
 * set.
 */
namespace App.Views {
    internal sealed class StateSlot020 {
        
        internal static SlotHandleA Handle;
    }
}
