/*
 * Two classes that each hold one static object value, shared process-wide.
 */
namespace App.Views
{
    internal sealed class ObjectHolder01
    {
        internal static object Value;
    }

    internal sealed class ObjectHolder130
    {
        internal static object Value;
    }
}
