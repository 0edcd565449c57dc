/*
 * Shares one list of Official objects through a static field, which starts null, not empty.
 */
namespace App.Views {
    using System.Collections.Generic;
    
    
    internal sealed class StateSlot076 {
        
        internal static List<Norvatec.Framework.GameObjects.Official> Officials;
    }
}
