/*
 * Holds one static object array shared within the assembly, null until assigned.
 */
using Norvatec.Services;

namespace App.Views
{
    sealed class ObjectArrayHolder
    {
        internal static object[] Values;
    }
}
