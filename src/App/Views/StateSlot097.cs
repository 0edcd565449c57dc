/*
 * Stores one WPF Grid statically so code across the assembly can reach it.
 */
namespace App.Views {
    using System.Windows.Controls;
    
    
    internal sealed class StateSlot097 {
        
        internal static Grid Layout;
    }
}
