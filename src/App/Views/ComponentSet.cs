namespace App.Views
{
    /// <summary>
    /// The type of ComponentHolder.Component, a shared field that nothing reads or assigns.
    /// </summary>
    internal sealed class ComponentSet
    {
    }
}
