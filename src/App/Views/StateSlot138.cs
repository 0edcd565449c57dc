/*
 * Stores one XmlNode in a static field, which stays null until assigned.
 */
namespace App.Views {
    using System.Xml;
    
    
    internal sealed class StateSlot138 {
        
        internal static XmlNode Node;
    }
}
