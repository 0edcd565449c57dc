/*
 * Keeps one WPF Window in a static field for access across the assembly.
 */
namespace App.Views {
    using System.Windows;
    
    
    internal sealed class StateSlot113 {
        
        internal static Window MainWindow;
    }
}
