/*
 * Holds one XmlAttributeCollection statically; it is a live view of its owning node's attributes.
 */
namespace App.Views {
    using System.Xml;
    
    
    internal sealed class StateSlot110 {
        
        internal static XmlAttributeCollection Attributes;
    }
}
