/*
 * A tab whose template holds a close button. A click on that button is raised as the bubbling
 * CloseTab event, so one handler on an ancestor can close any tab. The button is only hooked up
 * after WPF applies the template.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal class ClosableTabItem : TabItem
    {
        internal enum TabImageKind
        {
            Persons,
            Settings,
            Player,
            Search,
            Country,
            Staff,
            League,
            Award
        };

        /// <summary>
        /// CloseTab bubbles, so the window that holds the tabs handles it for every tab.
        /// </summary>
        internal static readonly RoutedEvent CloseTabEvent = EventManager.RegisterRoutedEvent("CloseTab", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ClosableTabItem));

        static ClosableTabItem()
        {
            // With this override WPF looks for a style keyed by ClosableTabItem, not TabItem.
            // Without it, the tab gets TabItem's template, which has no closeButton part.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ClosableTabItem), new FrameworkPropertyMetadata(typeof(ClosableTabItem)));
        }

        /// <summary>
        /// This is a plain CLR property, not a dependency property, so bindings and style setters
        /// cannot target it.
        /// </summary>
        internal TabImageKind TabImage { get; set; }

        internal event RoutedEventHandler CloseTab
        {
            add { AddHandler(CloseTabEvent, value); }
            remove { RemoveHandler(CloseTabEvent, value); }
        }

        private bool IsInDesignMode
        {
            get { return DesignerProperties.GetIsInDesignMode(this); }
        }

        /// <summary>
        /// The tab's template (its style in App2.xaml) holds the close button, named closeButton.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The 'as' cast gives null when the template has no Button named closeButton; then
            // clicks raise nothing.
            Button closeButton = GetTemplateChild("closeButton") as Button;
            if (closeButton != null)
                closeButton.Click += closeButton_Click;
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            // Passing this as the source lets a handler higher up read e.Source to know which tab
            // to remove.
            RaiseEvent(new RoutedEventArgs(CloseTabEvent, this));
        }
    }
}
