using System.Reflection;

namespace App.Views
{
    internal sealed class PropertyLookup
    {
        internal static PropertyInfo Invoke(System.Type a0, string a1)
        {
            // Returns null when a0 has no public instance or static property named a1. Names are
            // matched case-sensitively. Throws AmbiguousMatchException when more than one property
            // matches.
            return a0.GetProperty(a1);
        }
    }
}
