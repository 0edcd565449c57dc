namespace App.Views
{
    /// <summary>
    /// The notifications tab: the notifications that the subscribed events have posted (the
    /// subscriptions themselves are edited on SubscribedEventsPage, the tab beside it).
    /// </summary>
    internal sealed partial class NotificationsWindow : EditorControlBase
    {
        public NotificationsWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the manager's list; entries posted later appear as they come in.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            notificationsList.ItemsSource = NotificationManager2.GetInstance().Notifications;
        }

        /// <summary>
        /// Writes the posted notifications to the notifications file.
        /// </summary>
        public override string Save()
        {
            NotificationManager2.GetInstance().RequestSave();
            return "";
        }
    }
}
