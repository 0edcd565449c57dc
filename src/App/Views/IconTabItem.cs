/*
 * A closable tab that also shows an icon. The icon is stored as a pack URI string in the IconSrc
 * dependency property, which the tab's own style can bind to. The static fields list the URIs
 * callers can assign, for example Icon = IconTabItem.IconClub. Closing works as in the base class:
 * the inherited OnApplyTemplate hooks any Button named closeButton in this tab's template to the
 * CloseTab event.
 */
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal sealed class IconTabItem : ClosableTabItem
    {
        /// <summary>
        /// Pack URIs load images from the NORVATEC.Images assembly. That assembly must be referenced,
        /// and each file must be embedded as a resource at exactly this path, or the image fails to
        /// load.
        /// </summary>
        internal static string IconPersons = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/10_Users.png";
        /// <summary>
        /// These are ordinary strings. A tab shows one only after it is assigned to Icon or
        /// IconSrc, and a misspelled path fails only when the image loads.
        /// </summary>
        internal static string IconSettings = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/08_Cog.png";
        internal static string IconPlayer = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/09_Position-1.png";
        internal static string IconSearch = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/46_Search.png";
        internal static string IconCountry = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/55_Flags.png";
        internal static string IconStaff = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/47_Cap.png";
        internal static string IconLeague = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/41_Bracket.png";
        internal static string IconAward = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/53_Trophy.png";
        internal static string IconClub = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/24_Shield.png";
        internal static string IconStadium = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/43_Map.png";
        internal static string IconInjury = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/28_Blood.png";
        internal static string IconCity = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/05_City.png";
        internal static string IconWeather = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/59_Weather.png";
        internal static string IconMediaSources = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/54_Mic.png";
        internal static string IconTransfer = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/89_Transfer.png";
        internal static string IconCalendar = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/144_Calendar_1.png";
        internal static string IconEnvelope = "pack://application:,,,/NORVATEC.Images;component/Images/Controls/78_Envelope.png";

        static IconTabItem()
        {
            // WPF looks for a style keyed by IconTabItem, separate from ClosableTabItem's. That
            // style's template must contain both the icon and a Button named closeButton, or the
            // tab cannot be closed.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(IconTabItem), new FrameworkPropertyMetadata(typeof(IconTabItem)));
        }

        internal string IconStyleName { get; set; }

        /// <summary>The tab's icon, as a pack URI; the tab's template (App2.xaml) shows it.</summary>
        public static readonly DependencyProperty IconSrcProperty = DependencyProperty.Register("IconSrc", typeof(string), typeof(IconTabItem));

        internal string IconSrc
        {
            // Because the value lives in the dependency property system, values set from code,
            // bindings and styles all meet here, with WPF's usual precedence deciding which one
            // wins.
            get { return (string)GetValue(IconSrcProperty); }
            set { SetValue(IconSrcProperty, value); }
        }

        /// <summary>The same icon as <see cref="IconSrc"/>.</summary>
        internal string Icon
        {
            // This adds no storage. Setting it goes through IconSrc's SetValue, so template
            // bindings on IconSrc see the change.
            get { return IconSrc; }
            set { IconSrc = value; }
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(CloseTabEvent, this));
        }
    }
}
