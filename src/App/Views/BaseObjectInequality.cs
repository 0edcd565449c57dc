namespace App.Views
{
    /// <summary>
    /// Inequality of two game objects: true when they are not the same object (with
    /// StateSlot100.Owner, which stays null, it is the test "is set").
    /// </summary>
    internal sealed class BaseObjectInequality
    {
        internal static bool AreDifferent(object first, object second) { return first != second; }
    }
}
