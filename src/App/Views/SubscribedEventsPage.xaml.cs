/*
 * A WPF editor page for notification subscriptions that keeps one current notification, a
 * pending-edits flag and a guard flag set around code-driven changes to the event-type combo box.
 * Load fills the event-type combo and binds the subscribed list to the SubscriptionManager
 * singleton, then picks the notification to edit. SaveSubscription and NewSubscription swap the
 * edited notification; both ask through CreateDiscardPrompt first when edits are pending. Each
 * flag, index, visibility, severity and enum code here is read from ResourceBinaryReader at run
 * time, so which branch runs depends on that table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.Utils;
using Norvatec.Windows.Wpf.Pages.NotificationManager;

namespace App.Views
{
    /// <summary>
    /// SubscribedEventsPage Interaction Logic
    /// </summary>
    internal sealed partial class SubscribedEventsPage : EditorControlBase
    {
        /// <summary>
        /// Fetched lazily by LoadSubscribedEvents; SaveSubscription calls IsSubscribed on it, so
        /// Load must have run before a notification is switched.
        /// </summary>
        private SubscriptionManager subscriptionManager;
        /// <summary>
        /// The notification shown in the editor; null until Load or NewSubscription assigns it, and
        /// UpdateSubscriptionButtons has a separate branch for that null state.
        /// </summary>
        private ScheduledNotification currentNotification;
        /// <summary>
        /// Tested at the top of Load, so later Load calls only rebind the subscribed list instead
        /// of clearing and rebuilding everything.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Pending-edit flag: when it is set, SaveSubscription and NewSubscription show the discard
        /// prompt before replacing currentNotification.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Written immediately before and after each code-driven SelectedValue change on
        /// eventTypeComboBox in SaveSubscription and NewSubscription.
        /// </summary>
        private bool isUpdatingSelection;

        public SubscribedEventsPage()
        {
            subscriptionManager = null;
            currentNotification = null;
            // Initial flag values come from the resource table rather than literals.
            isInitialized = ResourceBinaryReader.ReadInt32(42912) != 0;
            hasChanges = ResourceBinaryReader.ReadInt32(42916) != 0;
            isUpdatingSelection = ResourceBinaryReader.ReadInt32(42920) != 0;
            InitializeComponent();
            // Double-clicking anywhere in objectsList routes to listItem_Click.
            objectsList.AddHandler(Control.MouseDoubleClickEvent, new RoutedEventHandler(listItem_Click));
        }

        /// <summary>
        /// Static, so a single menu reference is shared by every instance of this page.
        /// </summary>
        public static ContextMenu currentContextMenu
        {
            get; set;
        }

        internal override int TrackId
        {
            get { return ResourceBinaryReader.ReadInt32(42240); }
        }

        #region Interface

        /// <summary>
        /// The first call clears the three lists, fills the event types, binds the subscribed list
        /// and picks the edit target: a fresh ConditionSet of a stored type when the item count
        /// equals a stored value, otherwise the item at a stored index.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            if (isInitialized)
            {
                LoadSubscribedEvents(ResourceBinaryReader.ReadInt32(42244) != 0);
                return;
            }
            // The early-return branch above is only taken on later calls if this stored value is
            // nonzero.
            isInitialized = ResourceBinaryReader.ReadInt32(42248) != 0;

            conditionsList.Items.Clear();
            subscribedEventsList.Items.Clear();
            objectsList.Items.Clear();
            LoadEventTypes();
            LoadSubscribedEvents(ResourceBinaryReader.ReadInt32(42252) != 0);

            if (subscribedEventsList.Items.Count == ResourceBinaryReader.ReadInt32(42256))
                currentNotification = new ConditionSet((SubscrivedEventType)ResourceBinaryReader.ReadInt32(42260));
            else
                currentNotification = (ScheduledNotification)subscribedEventsList.Items[ResourceBinaryReader.ReadInt32(42264)];

            UpdateSubscriptionButtons();
        }

        /// <summary>
        /// Runs the save-button handler with null sender and args and returns an empty string
        /// whatever that handler did.
        /// </summary>
        public override string Save()
        {
            btnSaveEventSubscription_Click(null, null);
            return "";
        }

        #endregion

        #region Subscribed Events

        /// <summary>
        /// Loads the given notification into the editor: null returns a stored result; pending
        /// edits first go through the discard prompt; then the dirty flag is set according to
        /// reset, the combo is synced under the guard, and the panels, lists and buttons are
        /// refreshed.
        /// </summary>
        private bool SaveSubscription(ScheduledNotification notification, bool reset = false)
        {
            if (notification == null) return ResourceBinaryReader.ReadInt32(42268) != 0;

            if (hasChanges)
            {
                // Confirm's result becomes 0 or 1 and is compared with a stored value; on a match
                // the method returns before any state changes.
                if ((CreateDiscardPrompt(ResourceBinaryReader.ReadInt32(42272) != 0).Confirm() ? 1 : 0) == ResourceBinaryReader.ReadInt32(42276))
                    return ResourceBinaryReader.ReadInt32(42280) != 0;
            }

            if (reset) hasChanges = ResourceBinaryReader.ReadInt32(42284) != 0;
            else hasChanges = ResourceBinaryReader.ReadInt32(42288) != 0;

            currentNotification = notification;
            isUpdatingSelection = ResourceBinaryReader.ReadInt32(42292) != 0;
            eventTypeComboBox.SelectedValue = currentNotification.EventType;
            isUpdatingSelection = ResourceBinaryReader.ReadInt32(42296) != 0;

            ShowNotification(notification);
            RefreshNotificationLists();
            UpdateSubscriptionButtons();

            // When the subscription status matches the stored value, the dirty flag is reset again
            // and the list selection cleared, after the buttons were already updated.
            if ((subscriptionManager.IsSubscribed(notification) ? 1 : 0) == ResourceBinaryReader.ReadInt32(42300))
            {
                hasChanges = ResourceBinaryReader.ReadInt32(42304) != 0;
                subscribedEventsList.SelectedItem = null;
            }

            ShowEventTypeOptions(notification.EventType);
            return ResourceBinaryReader.ReadInt32(42308) != 0;
        }

        /// <summary>
        /// Replaces the edited notification with a new one for eventType: Club, Player and Staff
        /// each build a ConditionSet with a stored type code, Wonderkids builds a WonderKidsFinder,
        /// and any other value leaves currentNotification as it was.
        /// </summary>
        private void NewSubscription(SubscrivedEventType eventType)
        {
            if (hasChanges)
            {
                if ((CreateDiscardPrompt(ResourceBinaryReader.ReadInt32(42312) != 0).Confirm() ? 1 : 0) == ResourceBinaryReader.ReadInt32(42316))
                    return;
            }

            switch (eventType)
            {
                case SubscrivedEventType.Club:
                    currentNotification = new ConditionSet((SubscrivedEventType)ResourceBinaryReader.ReadInt32(42320));
                    break;
                case SubscrivedEventType.Player:
                    currentNotification = new ConditionSet((SubscrivedEventType)ResourceBinaryReader.ReadInt32(42324));
                    break;
                case SubscrivedEventType.Staff:
                    currentNotification = new ConditionSet((SubscrivedEventType)ResourceBinaryReader.ReadInt32(42328));
                    break;
                case SubscrivedEventType.Wonderkids:
                    currentNotification = new WonderKidsFinder();
                    break;
            }

            currentNotification.IsNew = ResourceBinaryReader.ReadInt32(42332) != 0;
            subscribedEventsList.SelectedItem = null;
            hasChanges = ResourceBinaryReader.ReadInt32(42336) != 0;

            isUpdatingSelection = ResourceBinaryReader.ReadInt32(42340) != 0;
            // The combo is only written when comparing the current selection with eventType gives
            // the stored result.
            if ((GetSelectedEventType() == eventType ? 1 : 0) == ResourceBinaryReader.ReadInt32(42344))
                eventTypeComboBox.SelectedValue = eventType;
            isUpdatingSelection = ResourceBinaryReader.ReadInt32(42348) != 0;

            ShowNotification(currentNotification);
            UpdateSubscriptionButtons();
            ShowEventTypeOptions(eventType);
        }

        /// <summary>
        /// Sets visibility on three panels by event type. One stored code gets one layout and
        /// resets the conditions. A type above a stored bound, compared unsigned, gets the other
        /// layout, so a negative code such as -1 counts as 4294967295. Anything else leaves
        /// visibility untouched; both lists are cleared in every case.
        /// </summary>
        private void ShowNotification(ScheduledNotification notification)
        {
            if ((int)notification.EventType == ResourceBinaryReader.ReadInt32(42352))
            {
                clubConditionsGroupBox.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42356);
                conditionsPanel.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42360);
                objectsGroupBox.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42364);
                notification.ResetConditions(ResourceBinaryReader.ReadInt32(42368) != 0);
            }
            else if ((uint)(int)notification.EventType > (uint)ResourceBinaryReader.ReadInt32(42372))
            {
                clubConditionsGroupBox.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42376);
                conditionsPanel.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42380);
                objectsGroupBox.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42384);
            }

            objectsList.Items.Clear();
            conditionsList.Items.Clear();
        }

        /// <summary>
        /// Three states: no notification, active, or inactive. Each sets visibility and enabled
        /// state for both buttons from stored values; the enabled checkbox is synced only when a
        /// notification exists.
        /// </summary>
        private void UpdateSubscriptionButtons()
        {
            if (currentNotification == null)
            {
                subscribeButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42408);
                unsubscribeButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42412);
                subscribeButton.IsEnabled = ResourceBinaryReader.ReadInt32(42416) != 0;
                unsubscribeButton.IsEnabled = ResourceBinaryReader.ReadInt32(42420) != 0;
            }
            else
            {
                enabledCheckBox.IsChecked = new bool?(currentNotification.Enabled);
                if (currentNotification.IsActive)
                {
                    subscribeButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42424);
                    unsubscribeButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42428);
                    subscribeButton.IsEnabled = ResourceBinaryReader.ReadInt32(42432) != 0;
                    unsubscribeButton.IsEnabled = ResourceBinaryReader.ReadInt32(42436) != 0;
                }
                else
                {
                    unsubscribeButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42440);
                    subscribeButton.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(42444);
                    unsubscribeButton.IsEnabled = ResourceBinaryReader.ReadInt32(42448) != 0;
                    subscribeButton.IsEnabled = ResourceBinaryReader.ReadInt32(42452) != 0;
                }
            }
        }

        /// <summary>
        /// Rebinds subscribedEventsList to a new grouped view over
        /// subscriptionManager.Notifications on every call. The grouping property name comes from
        /// the string table.
        /// </summary>
        private void LoadSubscribedEvents(IEnumerable<ScheduledNotification> notifications = null, bool selectCurrent = false)
        {
            if (subscriptionManager == null) subscriptionManager = SubscriptionManager.GetInstance();

            CollectionViewSource view = new CollectionViewSource();
            view.Source = subscriptionManager.Notifications;
            view.GroupDescriptions.Add(new PropertyGroupDescription(ResourceStringReader.ReadString(139587)));
            subscribedEventsList.ItemsSource = view.View;

            bool addNotifications;
            // With selectCurrent set or no list passed, a stored flag decides; otherwise the list
            // must hold more items than a stored threshold.
            if (selectCurrent || notifications == null)
                addNotifications = ResourceBinaryReader.ReadInt32(42460) != 0;
            else
                addNotifications = notifications.Count() > ResourceBinaryReader.ReadInt32(42456);

            if (addNotifications)
            {
                // Any exception thrown while adding items is caught and discarded; items already
                // added stay in the list.
                try
                {
                    foreach (ScheduledNotification notification in notifications)
                        subscribedEventsList.Items.Add(notification);
                }
                catch
                {
                }
            }
            else if (selectCurrent) subscribedEventsList.SelectedItem = currentNotification;
        }

        /// <summary>
        /// Passes no explicit list, so only the binding and the optional reselection of
        /// currentNotification take place.
        /// </summary>
        private void LoadSubscribedEvents(bool selectCurrent = false)
        {
            LoadSubscribedEvents((IEnumerable<ScheduledNotification>)null, selectCurrent);
        }

        /// <summary>
        /// Adds one KeyValuePair per enum value except the one matching a stored code. Each label
        /// is translated from a key built as prefix + enum name + suffix, with the friendly enum
        /// name passed as the second argument. Then the combo's member paths and default selection
        /// are set from the tables.
        /// </summary>
        private void LoadEventTypes()
        {
            eventTypeComboBox.Items.Clear();

            foreach (SubscrivedEventType eventType in Enum.GetValues(typeof(SubscrivedEventType)))
            {
                if ((int)eventType == ResourceBinaryReader.ReadInt32(42464)) continue;

                eventTypeComboBox.Items.Add(new KeyValuePair<SubscrivedEventType, string>(eventType,
                    StringLocalizer.Translate(
                        ResourceStringReader.ReadString(139606) + eventType.ToString() + ResourceStringReader.ReadString(9480),
                        eventType.ToString().Friendly())));
            }

            eventTypeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            eventTypeComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            eventTypeComboBox.SelectedValue = (SubscrivedEventType)ResourceBinaryReader.ReadInt32(42468);
            ShowEventTypeOptions((SubscrivedEventType)ResourceBinaryReader.ReadInt32(42472));
        }

        #endregion

        #region Prompts

        /// <summary>
        /// Builds the confirmation entry whose Confirm result callers compare. The short form is
        /// the warning, a newline and the question; the long form puts details, warning and
        /// question, separated by newlines, into array slots.
        /// </summary>
        private LogEntry CreateDiscardPrompt(bool shortMessage = false)
        {
            string title = StringLocalizer.Translate(ResourceStringReader.ReadString(139685));
            string question = StringLocalizer.Translate(ResourceStringReader.ReadString(139810));
            string warning = StringLocalizer.Translate(ResourceStringReader.ReadString(139927));

            if (shortMessage)
                return ErrorLogger.CreateEntry(title, warning + Environment.NewLine + question, (ErrorSeverity)ResourceBinaryReader.ReadInt32(42636));

            string details = StringLocalizer.Translate(ResourceStringReader.ReadString(140044));
            // Length and slot indices all come from the table; any index outside that length makes
            // the assignment throw IndexOutOfRangeException.
            string[] parts = new string[ResourceBinaryReader.ReadInt32(42640)];
            parts[ResourceBinaryReader.ReadInt32(42644)] = details;
            parts[ResourceBinaryReader.ReadInt32(42648)] = Environment.NewLine;
            parts[ResourceBinaryReader.ReadInt32(42652)] = warning;
            parts[ResourceBinaryReader.ReadInt32(42656)] = Environment.NewLine;
            parts[ResourceBinaryReader.ReadInt32(42660)] = question;
            return ErrorLogger.CreateEntry(title, string.Concat(parts), (ErrorSeverity)ResourceBinaryReader.ReadInt32(42664));
        }

        /// <summary>
        /// Picks one of two translated target words depending on whether count exceeds a stored
        /// threshold. It then fills two placeholders in a translated template, e.g. count 3 puts
        /// "3" into the first and the lower-cased target into the second.
        /// </summary>
        private LogEntry CreateRemovalPrompt(int count)
        {
            string title = StringLocalizer.Translate(ResourceStringReader.ReadString(139685));
            string target = StringLocalizer.Translate(ResourceStringReader.ReadString(140167));
            if (count > ResourceBinaryReader.ReadInt32(42668))
                target = StringLocalizer.Translate(ResourceStringReader.ReadString(140248));

            string message = StringLocalizer.Translate(ResourceStringReader.ReadString(140333))
                .Replace(ResourceStringReader.ReadString(140452), count.ToString());
            message = message.Replace(ResourceStringReader.ReadString(140495), target.ToLower());
            return ErrorLogger.CreateEntry(title, message, (ErrorSeverity)ResourceBinaryReader.ReadInt32(42672));
        }

        #endregion

        #region Editing

        /// <summary>
        /// The cast assumes the hosting window is MainWindow; when ResignFocus gives the stored
        /// result, the reset is skipped. Otherwise the current notification is reloaded with the
        /// reset argument.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            if ((((MainWindow)Window.GetWindow(this)).ResignFocus() ? 1 : 0) == ResourceBinaryReader.ReadInt32(42732)) return;
            SaveSubscription(currentNotification, ResourceBinaryReader.ReadInt32(42736) != 0);
        }

        /// <summary>
        /// Appends a blank ConditionEditor and marks the page dirty, subject to the same focus
        /// check as reset.
        /// </summary>
        private void btnAddCondition_Click(object sender, RoutedEventArgs e)
        {
            if ((((MainWindow)Window.GetWindow(this)).ResignFocus() ? 1 : 0) == ResourceBinaryReader.ReadInt32(42740)) return;
            conditionsList.Items.Add(new ConditionEditor());
            hasChanges = ResourceBinaryReader.ReadInt32(42744) != 0;
        }

        /// <summary>
        /// Removing a condition marks the page dirty; removing an object in btnRemObject_Click
        /// leaves hasChanges unchanged.
        /// </summary>
        private void btnRemCondition_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelectedItem(conditionsList);
            hasChanges = ResourceBinaryReader.ReadInt32(42748) != 0;
        }

        private void btnRemObject_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelectedItem(objectsList);
        }

        /// <summary>
        /// Compares the selected type with two stored codes in turn; the final answer is itself one
        /// of two stored values.
        /// </summary>
        private bool IsObjectEventTypeSelected()
        {
            SubscrivedEventType eventType = GetSelectedEventType();
            bool matches;
            if ((int)eventType == ResourceBinaryReader.ReadInt32(42808))
                matches = ResourceBinaryReader.ReadInt32(42816) != 0;
            else
                matches = (int)eventType == ResourceBinaryReader.ReadInt32(42812);

            if (matches) return ResourceBinaryReader.ReadInt32(42820) != 0;
            return ResourceBinaryReader.ReadInt32(42824) != 0;
        }

        #endregion
    }
}
