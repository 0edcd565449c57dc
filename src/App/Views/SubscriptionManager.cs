/*
 * Keeps one shared list of scheduled notifications for the current hotel provider, stored as an
 * XML file named after that provider. A background loop reloads the list, then every three seconds
 * posts the next occurrence of each active entry while the reservation month is still within a day
 * of where it started. Subscribe, Unsubscribe and SubscribeAll change the list under a lock on the
 * list itself and then rewrite the file. Stop ends the loop by clearing the running flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows;
using System.Xml.Serialization;

namespace App.Views {
    [XmlRoot("SubscribedEvents")]
    public sealed partial class SubscriptionManager {
        private IPageHost pageHost;
        private List<ScheduledNotification> subscribedEvents;
        private bool running;
        private NotificationManager2 notificationManager;
        private BackgroundWorker worker;
        
        /// <summary>
        /// Running starts true so the loop keeps going until Stop clears it. The page host is the
        /// main window cast with "as", so it is null when that window does not implement IPageHost.
        /// </summary>
        public SubscriptionManager() {
            this.running = true;
            this.pageHost = Application.Current.MainWindow as IPageHost;
            this.subscribedEvents = new List<ScheduledNotification>();
            this.notificationManager = NotificationManager2.GetInstance();
        }

        private static SubscriptionManager instance;
        
        /// <summary>
        /// The first call creates the manager and every later call returns that same object.
        /// </summary>
        public static SubscriptionManager GetInstance() {
            if (SubscriptionManager.instance == null)
                SubscriptionManager.instance = new SubscriptionManager();
            return SubscriptionManager.instance;
        }
        
        public bool IsWorkerBusy() {
            if (this.worker != null)
                return this.worker.IsBusy;
            else
                return false;
        }
        
        /// <summary>
        /// Does nothing when no worker exists. Otherwise it detaches the handler and requests
        /// cancellation. The loop tests the running flag, not CancellationPending, so it ends after
        /// its current three-second sleep.
        /// </summary>
        public void Stop() {
            if (this.worker == null)
                return;
            this.worker.DoWork -= new DoWorkEventHandler(this.ProcessEvents);
            this.worker.CancelAsync();
            this.running = false;
            this.worker.Dispose();
        }
        
        /// <summary>
        /// The parts are joined with no separator added: a base directory "C:\App\" and provider id
        /// 42 give "C:\App\Reservations42.xml".
        /// </summary>
        private string GetFilePath() {
            return string.Concat(
                new object[]{
                    AppDomain.CurrentDomain.BaseDirectory,
                    "Reservations",
                    ClockSource.GetCurrent().HotelProviderId,
                    ".xml"
                }
            );
        }
        
        /// <summary>
        /// Has the DoWorkEventHandler signature so it can run on the worker. The provider id,
        /// starting month and game context are captured once and compared on every pass.
        /// </summary>
        public void ProcessEvents(object sender, DoWorkEventArgs e) {
            try {
                int providerId = ClockSource.GetCurrent().HotelProviderId;
                DateTime reservationMonth = ClockSource.GetCurrent().ReservationMonth;
                GameContext game = this.pageHost.GameContext;
                // Reloads the list from the provider's file before polling starts.
                this.LoadEvents();
                NotificationManager2.GetInstance().RequestSave();
                do {
                    try {
                        // The loop ends when the provider id changes, another game is loaded or the
                        // context leaves Loaded, so loading another session stops the worker.
                        if (ClockSource.GetCurrent().HotelProviderId != providerId
                            || this.pageHost.GameContext != game
                            || this.pageHost.GameContext.Status != Norvatec.Framework.GameObjects.DatabaseStatus.Loaded)
                            return;
                        DateTime currentMonth = ClockSource.GetCurrent().ReservationMonth;
                        bool due;
                        // Year 1 is the year of a default DateTime, so an unset month never counts
                        // as due.
                        if (currentMonth.Year != 1) {
                            TimeSpan elapsed = currentMonth.Subtract(reservationMonth);
                            // Days truncates toward zero, so anything under a full day after the
                            // start is due, and so is an earlier month. For a start of 1 Jan
                            // 00:00: 1 Jan 12:00 gives 0 and is due, while 3 Jan gives 2 and is
                            // not.
                            due = elapsed.Days < 1;
                        }
                        else
                            due = false;
                        if (due) {
                            foreach (ScheduledNotification subscribedEvent in this.subscribedEvents) {
                                IEventItem entry = null;
                                // The status is checked again for each entry, because the context
                                // can leave Loaded partway through the pass. An entry is posted
                                // only when it is active and NextOccurrence returns something.
                                if (this.pageHost.GameContext.Status == Norvatec.Framework.GameObjects.DatabaseStatus.Loaded && subscribedEvent.IsActive && (entry = subscribedEvent.NextOccurrence()) != null)
                                    this.notificationManager.PostNotification(entry);
                            }
                        }
                    }
                    catch (Exception ex) {
                        // The error is logged and the loop carries on, so one failing pass does
                        // not stop the polling.
                        ErrorLogger.Log(ErrorCategories.General, ex);
                    }
                    try {
                        // Polls every three seconds. Any exception from the sleep is ignored.
                        Thread.Sleep(3000);
                    }
                    catch {
                    }
                }
                while (this.running);
            }
            catch {
            }
        }
        
        public void Subscribe(ScheduledNotification subscribedEvent) {
            // An entry with event type None is rejected before the list is touched.
            if (subscribedEvent.EventType == ScheduledEventType.None)
                throw new ArgumentException("Subscribed Event ID is invalid");
            lock (this.subscribedEvents) {
                // Contains uses the entry's equality, so adding an entry already in the list
                // leaves it unchanged, though the file is still rewritten.
                if (!this.subscribedEvents.Contains(subscribedEvent))
                    this.subscribedEvents.Add(subscribedEvent);
            }
            this.SaveEvents();
        }
        
        public void Unsubscribe(ScheduledNotification subscribedEvent) {
            lock (this.subscribedEvents) {
                this.subscribedEvents.Remove(subscribedEvent);
            }
            this.SaveEvents();
        }
        
        /// <summary>
        /// Adds every item without the Contains check that Subscribe makes, so an entry already
        /// present is added a second time.
        /// </summary>
        public void SubscribeAll(IEnumerable<ScheduledNotification> events) {
            lock (this.subscribedEvents) {
                foreach (ScheduledNotification subscribedEvent in events) {
                    this.subscribedEvents.Add(subscribedEvent);
                }
            }
            this.SaveEvents();
        }
        
        public ReadOnlyCollection<ScheduledNotification> SubscrivedEvents {
            get {
                // AsReadOnly wraps the live list instead of copying it, and this getter takes no
                // lock.
                return this.subscribedEvents.AsReadOnly();
            }
        }
        
        internal bool IsSubscribed(ScheduledNotification subscribedEvent) {
            lock (this.subscribedEvents) {
                return this.subscribedEvents.Contains(subscribedEvent);
            }
        }
        
        /// <summary>
        /// Creates the missing directory first. It then serializes while holding the list lock, so
        /// the written list cannot change mid-write. On failure it shows a message box, logs the
        /// error and returns false.
        /// </summary>
        private bool SaveToFile(string filePath) {
            try {
                XmlSerializer serializer = new XmlSerializer(typeof(List<ScheduledNotification>), "http://schemas.vendor.example/V200906/VendorConfiguration.xsd");
                if (!new FileInfo(filePath).Directory.Exists) {
                    new FileInfo(filePath).Directory.Create();
                }
                using (TextWriter textWriter = new StreamWriter(filePath)) {
                    lock (this.subscribedEvents) {
                        serializer.Serialize(textWriter, this.subscribedEvents);
                        textWriter.Close();
                    }
                }
                return true;
            }
            catch (Exception ex) {
                MessageBox.Show(
                    string.Concat(
                        new string[]{
                            "Error saving subscribed events:",
                            Environment.NewLine,
                            "Details: ",
                            ex.Message,
                            Environment.NewLine,
                            Environment.NewLine,
                            "SubscribedEvents.SaveSubscribedEvents"
                        }
                    ),
                    "NORVATEC",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error
                );
                ErrorLogger.Log(ErrorCategories.General, ex);
                return false;
            }
        }
        
        public void SaveEvents() {
            // The success flag from SaveToFile is discarded here.
            this.SaveToFile(this.GetFilePath());
        }
        
        public void LoadEvents() {
            this.LoadFromFile(this.GetFilePath());
        }
        
        /// <summary>
        /// Returns the first entry whose Id equals the given id, or null when none matches. The
        /// search runs under the list lock.
        /// </summary>
        internal ScheduledNotification FindById(long id) {
            SubscriptionManager.IdFilter idFilter = new SubscriptionManager.IdFilter();
            idFilter.id = id;
            ScheduledNotification subEvent = null;
            lock (this.subscribedEvents) {
                subEvent = this.subscribedEvents.Find(new Predicate<ScheduledNotification>(idFilter.Matches));
            }
            return subEvent;
        }

        private sealed class IdFilter {
            public long id;

            public IdFilter() {
            }

            internal bool Matches(ScheduledNotification subscribedEvent) {
                return subscribedEvent.Id == this.id;
            }
        }
    }
}
