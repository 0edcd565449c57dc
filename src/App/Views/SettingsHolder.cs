/*
 * Holds one static TertiaryType settings value, at its default until assigned.
 */
namespace App.Views
{
    sealed class SettingsHolder
    {
        internal static TertiaryType Settings;
    }
}
