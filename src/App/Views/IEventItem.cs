namespace App.Views
{
    /// <summary>
    /// An item that the notification manager posts (EntryType is one).
    /// </summary>
    internal interface IEventItem
    {
    }
}
