/*
 * Casts an object to ClubPage, throwing InvalidCastException when the object is of another type.
 */
namespace App.Views
{
    internal sealed class CastHelper15
    {
        internal static ClubPage CastTo15(object value)
        {
            return (ClubPage)value;
        }
    }
}
