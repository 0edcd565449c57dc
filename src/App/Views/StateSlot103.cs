/*
 * Keeps one System.Drawing Icon in static storage, null until some code assigns it.
 */
namespace App.Views {
    using System.Drawing;
    
    
    internal sealed class StateSlot103 {
        
        internal static Icon Icon;
    }
}
