namespace App.Views
{
    /// <summary>
    /// Inequality of two game objects: true when they are not the same object (with
    /// StateSlot100.Owner, which stays null, it is the test "is set").
    /// </summary>
    internal sealed class BaseObjectEquality
    {
        internal static bool AreEqual(object first, object second) { return first != second; }
    }
}
