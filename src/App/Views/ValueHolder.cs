/*
 * Holds one static GameContext, shared within the assembly, at its default until first assigned.
 */
namespace App.Views
{
    sealed class ValueHolder
    {
        internal static GameContext Value;
    }
}
