using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Windows.Wpf.Pages.NotificationManager;

namespace App.Views
{
    /// <summary>
    /// The subscription page's lists, its event-type choice and the handlers the markup names.
    /// </summary>
    internal sealed partial class SubscribedEventsPage
    {
        /// <summary>
        /// The event type picked in the type list; None when nothing is picked.
        /// </summary>
        internal SubscrivedEventType GetSelectedEventType()
        {
            object value = eventTypeComboBox.SelectedValue;
            return value is SubscrivedEventType ? (SubscrivedEventType)value : SubscrivedEventType.None;
        }

        /// <summary>
        /// Shows the parts of the editor the event type uses: conditions for players, staff and
        /// clubs; the objects list for all kinds watched on particular objects.
        /// </summary>
        private void ShowEventTypeOptions(SubscrivedEventType eventType)
        {
            bool conditions = eventType == SubscrivedEventType.Player || eventType == SubscrivedEventType.Staff
                              || eventType == SubscrivedEventType.Club || eventType == SubscrivedEventType.Person;
            clubConditionsGroupBox.Visibility = conditions ? Visibility.Visible : Visibility.Collapsed;
            conditionsPanel.Visibility = conditions ? Visibility.Visible : Visibility.Collapsed;
            objectsGroupBox.Visibility = conditions ? Visibility.Visible : Visibility.Collapsed;
            settingsGroupBox.Visibility = eventType == SubscrivedEventType.None ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Lists the subscribed notifications again, keeping the current one selected.
        /// </summary>
        private void RefreshNotificationLists()
        {
            isUpdatingSelection = true;
            LoadSubscribedEvents(true);
            isUpdatingSelection = false;
        }

        /// <summary>
        /// Takes the selected rows out of the list, after the user confirms.
        /// </summary>
        private void RemoveSelectedItem(ListBox list)
        {
            List<object> selected = list.SelectedItems.Cast<object>().ToList();
            if (selected.Count == 0)
                return;
            if (!CreateRemovalPrompt(selected.Count).Confirm())
                return;
            foreach (object item in selected)
                list.Items.Remove(item);
            hasChanges = true;
        }

        /// <summary>
        /// Opens the double-clicked object in the main window.
        /// </summary>
        private void listItem_Click(object sender, RoutedEventArgs e)
        {
            ObjectLinks.Open(objectsList.SelectedItem as Norvatec.Framework.GameObjects.BaseObject);
        }

        /// <summary>
        /// Writes the editor into the current notification and keeps it in the subscriptions.
        /// </summary>
        private void btnSaveEventSubscription_Click(object sender, RoutedEventArgs e)
        {
            if (currentNotification == null || subscriptionManager == null)
                return;
            currentNotification.Subscribed = enabledCheckBox.IsChecked == true;
            ConditionSet conditions = currentNotification as ConditionSet;
            if (conditions != null)
            {
                WatchListedObjects(conditions);
                conditions.ApplyConditions();
            }
            currentNotification.IsNew = false;
            if (currentNotification.EventType != SubscrivedEventType.None)
                subscriptionManager.Subscribe(currentNotification);
            else
                subscriptionManager.SaveEvents();
            hasChanges = false;
            RefreshNotificationLists();
            UpdateSubscriptionButtons();
        }

        /// <summary>
        /// Makes the condition rows the group's conditions, on each listed object. With no row
        /// or no object listed (the lists start empty for a saved subscription) the group keeps
        /// the conditions it has.
        /// </summary>
        private void WatchListedObjects(ConditionSet conditions)
        {
            List<Norvatec.Framework.GameObjects.BaseObject> watched = objectsList.Items.OfType<Norvatec.Framework.GameObjects.BaseObject>().ToList();
            List<ConditionEditor> rows = conditionsList.Items.OfType<ConditionEditor>().Where(r => r.ConditionProperty is string).ToList();
            if (watched.Count == 0 || rows.Count == 0)
                return;
            conditions.ClearConditions();
            foreach (Norvatec.Framework.GameObjects.BaseObject target in watched)
            {
                foreach (ConditionEditor row in rows)
                    conditions.Watch(target, (string)row.ConditionProperty, row.ChangeType, row.TriggerKind, row.DesiredValue);
            }
        }

        private void btnNewEventSubscription_Click(object sender, RoutedEventArgs e)
        {
            NewSubscription(GetSelectedEventType());
        }

        private void cmbSubscrivedEventType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isUpdatingSelection)
                return;
            ShowEventTypeOptions(GetSelectedEventType());
        }

        /// <summary>
        /// Shows the notification picked in the list.
        /// </summary>
        private void subscrivedEventsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isUpdatingSelection)
                return;
            ScheduledNotification picked = subscribedEventsList.SelectedItem as ScheduledNotification;
            if (picked != null && picked != currentNotification)
                SaveSubscription(picked);
        }

        private void SetSubscribed(ScheduledNotification notification, bool subscribed)
        {
            if (notification == null || subscriptionManager == null)
                return;
            notification.Subscribed = subscribed;
            if (subscribed)
                subscriptionManager.Subscribe(notification);
            else
                subscriptionManager.SaveEvents();
            RefreshNotificationLists();
            UpdateSubscriptionButtons();
        }

        private void btnSubscrive_Click(object sender, RoutedEventArgs e)
        {
            SetSubscribed(currentNotification, true);
        }

        private void btnUnsubscribe_Click(object sender, RoutedEventArgs e)
        {
            SetSubscribed(currentNotification, false);
        }

        private void MenuItem_Subscribe_SubscrivedEvent_Click(object sender, RoutedEventArgs e)
        {
            SetSubscribed(subscribedEventsList.SelectedItem as ScheduledNotification, true);
        }

        private void MenuItem_Unsubscribe_SubscrivedEvent_Click(object sender, RoutedEventArgs e)
        {
            SetSubscribed(subscribedEventsList.SelectedItem as ScheduledNotification, false);
        }

        /// <summary>
        /// Removes the notifications selected in the list from the subscriptions, after the user
        /// confirms.
        /// </summary>
        private void MenuItem_Delete_SubscrivedEvent_Click(object sender, RoutedEventArgs e)
        {
            List<ScheduledNotification> selected = subscribedEventsList.SelectedItems.OfType<ScheduledNotification>().ToList();
            if (selected.Count == 0 || subscriptionManager == null)
                return;
            if (!CreateRemovalPrompt(selected.Count).Confirm())
                return;
            foreach (ScheduledNotification notification in selected)
                subscriptionManager.Unsubscribe(notification);
            if (selected.Contains(currentNotification))
                currentNotification = null;
            RefreshNotificationLists();
            UpdateSubscriptionButtons();
        }

        /// <summary>
        /// Adds an object of the event's kind to the watched objects.
        /// </summary>
        private void btnAddObject_Click(object sender, RoutedEventArgs e)
        {
            SearchDialog.SearchScope2 scope;
            switch (GetSelectedEventType())
            {
                case SubscrivedEventType.Staff:
                    scope = SearchDialog.SearchScope2.Staff;
                    break;
                case SubscrivedEventType.Club:
                    scope = SearchDialog.SearchScope2.Clubs;
                    break;
                default:
                    scope = SearchDialog.SearchScope2.Players;
                    break;
            }
            Norvatec.Framework.GameObjects.BaseObject picked = ObjectLinks.Pick<Norvatec.Framework.GameObjects.BaseObject>(scope, this);
            if (picked == null || objectsList.Items.Contains(picked))
                return;
            objectsList.Items.Add(picked);
            hasChanges = true;
        }
    }
}
