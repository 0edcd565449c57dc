namespace App.Views
{
    using Norvatec.Windows.Wpf.Pages.NotificationManager;

    /// <summary>
    /// The event type values that SubscriptionManager checks a notification against.
    /// </summary>
    internal sealed class ScheduledEventType
    {
        internal static readonly SubscrivedEventType None = SubscrivedEventType.None;
    }
}
