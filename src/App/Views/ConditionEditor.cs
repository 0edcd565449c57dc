using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using NotificationManager = Norvatec.Windows.Wpf.Pages.NotificationManager;

namespace App.Views
{
    internal sealed partial class ConditionEditor
    {
        /// <summary>
        /// The value box shows only for the change types compared with a value (equal, greater,
        /// lesser, increment); the "has changed" kinds need none.
        /// </summary>
        private void cmbValueChangeType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(this.changeTypeBox.SelectedValue is NotificationManager.ValueChangeType))
                return;
            NotificationManager.ValueChangeType changeType = (NotificationManager.ValueChangeType)this.changeTypeBox.SelectedValue;
            bool needsValue = changeType == NotificationManager.ValueChangeType.Equal
                              || changeType == NotificationManager.ValueChangeType.GreaterThan
                              || changeType == NotificationManager.ValueChangeType.LesserThan
                              || changeType == NotificationManager.ValueChangeType.Increment;
            this.valuePanel.Visibility = needsValue ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Offers the numeric properties of the event's kind of object (the kind picked on the
        /// subscriptions page) to watch, in a menu under the button; the picked one becomes the
        /// condition's property.
        /// </summary>
        private void btnObjectProperties_Click(object sender, RoutedEventArgs e)
        {
            SubscribedEventsPage page = Norvatec.Windows.Wpf.CustomControls.UserControlHelper.FindParent<SubscribedEventsPage>(this);
            ContextMenu menu = new ContextMenu();
            foreach (PropertyInfo property in WatchedKind(page == null ? NotificationManager.SubscrivedEventType.None : page.GetSelectedEventType()).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum) && p.PropertyType != typeof(bool))
                .OrderBy(p => p.Name, StringComparer.Ordinal))
            {
                MenuItem item = new MenuItem { Header = property.Name, Tag = property.Name };
                item.Click += (s, args) =>
                {
                    this.ConditionProperty = ((MenuItem)s).Tag;
                    this.ConditionPropertyText = ((MenuItem)s).Header;
                };
                menu.Items.Add(item);
            }
            menu.PlacementTarget = this.propertiesButton;
            menu.IsOpen = true;
        }

        /// <summary>The kind of object an event watches: its staff, clubs or persons; players otherwise.</summary>
        private static Type WatchedKind(NotificationManager.SubscrivedEventType eventType)
        {
            switch (eventType)
            {
                case NotificationManager.SubscrivedEventType.Staff:
                    return typeof(Norvatec.Framework.GameObjects.Staff);
                case NotificationManager.SubscrivedEventType.Club:
                    return typeof(Norvatec.Framework.GameObjects.Club);
                case NotificationManager.SubscrivedEventType.Person:
                    return typeof(Norvatec.Framework.GameObjects.Person);
                default:
                    return typeof(Norvatec.Framework.GameObjects.Player);
            }
        }
    }
}
