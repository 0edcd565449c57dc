namespace App.Views
{
    /// <summary>
    /// The type of SettingsHolder.Settings, a shared field that nothing reads or assigns.
    /// </summary>
    internal interface TertiaryType
    {
    }
}
