/*
 * Holds a single RelationEditorControl reference as static state, null until assigned.
 */
namespace App.Views {
    internal sealed class StateSlot102 {
        
        internal static RelationEditorControl Handle;
    }
}
