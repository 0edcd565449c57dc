namespace App.Views
{
    internal sealed partial class SettingsPanel
    {
        /// <summary>Records the page's save under its key, as the other pages' Save do.</summary>
        private static void RecordSave(int key, object page)
        {
            ReflectionHelpers.TrackAction(key, page);
        }
    }
}
