using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace App.Views
{
    /// <summary>
    /// The notifications posted by the subscribed events, shown on the notifications tab and written,
    /// on request, to Notifications.txt in the user folder.
    /// </summary>
    internal sealed class NotificationManager2
    {
        private static readonly NotificationManager2 instance = new NotificationManager2();

        private NotificationManager2()
        {
            Notifications = new ObservableCollection<IEventItem>();
        }

        public static NotificationManager2 GetInstance()
        {
            return instance;
        }

        public ObservableCollection<IEventItem> Notifications { get; private set; }

        /// <summary>Adds the entry on the UI thread when there is one, as the list is bound to the tab.</summary>
        public void PostNotification(IEventItem item)
        {
            Application application = Application.Current;
            if (application != null && !application.Dispatcher.CheckAccess())
                application.Dispatcher.Invoke(new Action(() => Notifications.Add(item)));
            else
                Notifications.Add(item);
        }

        /// <summary>Writes the posted notifications, one a line, to the notifications file.</summary>
        public void RequestSave()
        {
            string[] lines;
            lock (Notifications)
                lines = Notifications.Select(n => Convert.ToString(n)).ToArray();
            File.WriteAllLines(Norvatec.Framework.Managers.UserFolder.GetFile("Notifications.txt"), lines);
        }
    }
}
