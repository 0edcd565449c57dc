namespace Norvatec.Windows.Wpf.Pages.NotificationManager
{
    public enum AttributeTriggerKind
    {
        And,
        Or
    }

    /// <summary>
    /// None is declared last, so it equals 4, not 0, and a default or unset value means Wonderkids.
    /// </summary>
    public enum SubscrivedEventType
    {
        Wonderkids,
        Player,
        Staff,
        Club,
        None
    }

    public enum ValueChangeType
    {
        Equal,
        GreaterThan,
        LesserThan,
        Increment,
        HasChanged,
        HasIncreased,
        HasDecreased
    }
}
