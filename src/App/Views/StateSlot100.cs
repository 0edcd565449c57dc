/*
 * Keeps one BaseObject in a static field shared by all code in the assembly.
 */
namespace App.Views {
    using Norvatec.Framework.GameObjects;
    
    
    internal sealed class StateSlot100 {
        
        internal static BaseObject Owner;
    }
}
