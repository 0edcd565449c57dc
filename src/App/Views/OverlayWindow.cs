/*
 * A WPF window, owned by the main window or a given one, optionally changes the visibility of the
 * main window's content border on each activation and sets it to another stored value when it is
 * hidden or closed. A stored integer, read at construction, switches that border toggling on or
 * off. HideWindow and closing both run HideOverlay, which hands ownership to the application's
 * main window; ShowWindow restores the remembered owner before showing.
 */
using System.Windows;

namespace App.Views
{
	public class OverlayWindow : Window
	{
		#region Fields
		private bool _showOverlayOnWindow = ResourceBinaryReader.ReadInt32(2860) != 0;
		private Window _previousWindow = Application.Current.MainWindow;
		#endregion

        #region Extended Attributes
		internal IPageHost MainWindow
		{
			get
			{
				return global::App.Views.MainWindow.GetInstance();
			}
	    }

		internal GameContext GameContext
		{
			get
			{
				return (GameContext)DataContext;
			}
		}
		#endregion

        #region Constructor
		public OverlayWindow()
			: base ()
		{
			this.Owner = global::App.Views.MainWindow.GetInstance();
			// Remembered so ShowWindow can reattach after HideOverlay changes the owner.
			_previousWindow = this.Owner;

			// Replaces the field initializer's value; any nonzero value enables the border
			// toggling.
			_showOverlayOnWindow = ResourceBinaryReader.ReadInt32(2864) != 0;
			// The window works on the loaded game.
			this.DataContext = Norvatec.Framework.GameObjects.Context.CurrentGame;
		}

		/// <summary>As the plain constructor, owned by the given window; a null owner keeps the main window.</summary>
		public OverlayWindow(Window owner)
			: this()
		{
			if (owner != null)
			{
				this.Owner = owner;
				_previousWindow = owner;
			}
		}
        #endregion

        #region Extended Methods
        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);

            if (_showOverlayOnWindow)
            {
                // The stored integer is cast directly to a Visibility value.
                global::App.Views.MainWindow.GetInstance().contentBorder.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(2852);
            }
        }

        protected override void OnClosed(System.EventArgs e)
		{
            HideOverlay();
            base.OnClosed(e);
		}

        protected void HideOverlay()
        {
            this.Owner = Application.Current.MainWindow;

            if (_showOverlayOnWindow)
            {
                global::App.Views.MainWindow.GetInstance().contentBorder.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(2856);
            }
        }

		protected void ShowWindow()
		{
			// Restores the owner recorded at construction.
			this.Owner = _previousWindow;
            this.Show();
        }

        protected internal void HideWindow()
        {
            HideOverlay();
            this.Hide();
        }
		#endregion
	}
}
