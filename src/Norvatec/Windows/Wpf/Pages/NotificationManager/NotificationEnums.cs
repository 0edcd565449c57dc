namespace Norvatec.Windows.Wpf.Pages.NotificationManager
{
    public enum AttributeTriggerKind
    {
        And,
        Or
    }

    /// <summary>
    /// None is declared after the four kinds, so it equals 4, not 0, and a default or unset value means Wonderkids;
    /// Person (a player or a staff member) comes after it.
    /// </summary>
    public enum SubscrivedEventType
    {
        Wonderkids,
        Player,
        Staff,
        Club,
        None,
        Person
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
