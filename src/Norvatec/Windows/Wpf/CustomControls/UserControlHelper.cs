/*
 * Static helpers for WPF user controls. They find the hosting window as IPageHost, colour a panel
 * by selection state, and search the visual tree downward or upward for the first element of a
 * given type, stopping at DependencyObjectHolder.Current.
 */
using System.Windows.Controls;
using App.Views;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows;
namespace Norvatec.Windows.Wpf.CustomControls {
	public static class UserControlHelper {
		internal static IPageHost GetMainWindow(this UserControl usr) {
			// The as cast gives null when the main window is not an IPageHost.
			return (object)Application.Current.MainWindow as IPageHost;
		}
		internal static GameContext GetGameContext(this UserControl usr) {
			// The cast throws if the window is not an IPageHost, and reading GameContext fails
			// when the control has no window.
			return ((IPageHost)Window.GetWindow(usr)).GameContext;
		}
		public static void SetPanelToSelectedState(Panel panel,  bool selected, SolidColorBrush defaultColor = null) {
			SolidColorBrush sbrush;
			if (selected) {
				sbrush = new SolidColorBrush(Color.FromRgb((byte)ResourceBinaryReader.ReadInt32(44208), (byte)ResourceBinaryReader.ReadInt32(44212), (byte)ResourceBinaryReader.ReadInt32(44216)));
			} else {
				// The unselected brush takes its alpha from a stored value, while the selected
				// brush is always opaque.
				sbrush = new SolidColorBrush(Color.FromArgb((byte)ResourceBinaryReader.ReadInt32(44220), (byte)ResourceBinaryReader.ReadInt32(44224), (byte)ResourceBinaryReader.ReadInt32(44228), (byte)ResourceBinaryReader.ReadInt32(44232)));
			}
			panel.Background = sbrush;
		}

		public static T GetChildOfType<T>(DependencyObject depObj)
			where T : DependencyObject {
			if (depObj == DependencyObjectHolder.Current) return null;


			for (int i = ResourceBinaryReader.ReadInt32(44236); i < VisualTreeHelper.GetChildrenCount(depObj); i += ResourceBinaryReader.ReadInt32(44240)) {
				var child = VisualTreeHelper.GetChild(depObj, i);

				// The search is depth-first: for A with children [B→[C:T], D:T], it returns C
				// before D is looked at.
				var result = (child as T) ?? GetChildOfType<T>(child);
				if (result != null) return result;
			}
			return null;
		}

		/// <summary>
		/// Returns the nearest ancestor of type T; the starting element itself is never tested.
		/// </summary>
		public static T FindParent<T>(DependencyObject child) where T : DependencyObject {
			//get parent item
			DependencyObject parentObject = VisualTreeHelper.GetParent(child);

			//we've reached the end of the tree
			if (parentObject == DependencyObjectHolder.Current) return null;

			//check if the parent matches the type we're looking for
			T parent = parentObject as T;
			if (parent != null)
				return parent;
			else
				return FindParent<T>(parentObject);
		}

	}
}
