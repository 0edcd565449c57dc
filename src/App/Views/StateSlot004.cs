/*
 * Holds one shared XmlDocument in a static field, null until assigned.
 */
namespace App.Views {
    using System.Xml;
    
    
    internal sealed class StateSlot004 {
        
        internal static XmlDocument Document;
    }
}
