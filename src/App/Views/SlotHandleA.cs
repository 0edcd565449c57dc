namespace App.Views
{
    /// <summary>
    /// The settings screen as StateSlot020.Handle keeps it (SettingsWindow implements it).
    /// </summary>
    internal interface SlotHandleA
    {
    }
}
