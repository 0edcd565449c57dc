/*
 * Keeps one static list of cities, shared assembly-wide and null until assigned.
 */
namespace App.Views
{
    sealed class CityListHolder
    {
        internal static System.Collections.Generic.List<Norvatec.Framework.GameObjects.City> Cities;
    }
}
