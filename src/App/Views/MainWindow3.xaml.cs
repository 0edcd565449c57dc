/*
 * Runs an editor window that the user can drag by its body, with close and minimize buttons and an
 * overlay panel for editing the selected game object. Player_Edit loads the selected object into
 * the overlay's text boxes as a Player and then shows the overlay.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Threading;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for MainWindow3.xaml
    /// </summary>
    internal sealed partial class MainWindow3 : Window
    {
        public delegate void VoidHandler();

        BaseObject selectedObj;
		Thread _applicationThread;

        public MainWindow3()
        {
            InitializeComponent();
        }

		/// <summary>
		/// DragMove needs the left mouse button to be down, which is true inside this handler.
		/// </summary>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonDown(e);

			// Begin dragging the window
			this.DragMove();
		}

        /// <summary>
        /// selectedObj must hold a Player: any other type makes the cast throw, and null fails at
        /// Position.
        /// </summary>
        void Player_Edit()
        {
            // Bind
            Player player = (Player)selectedObj;
            // Position and Id are copied once as text, so these boxes do not follow later changes
            // to the player.
            fifthTextBox.Text = string.Format("{0}", player.Position.X);
            fourthTextBox.Text = string.Format("{0}", player.Position.Y);
            playerNameTextBox.DataContext = player;
            // TextBox.Text binds two-way by default, so edits are written back to the player when
            // the box loses focus.
            playerNameTextBox.SetBinding(TextBox.TextProperty, new Binding("Name"));
            secondaryTextBox.DataContext = player;
            secondaryTextBox.SetBinding(TextBox.TextProperty, new Binding("Look"));
            primaryTextBox.Text = player.Id.ToString();
            eighthTextBox.DataContext = player;
            eighthTextBox.SetBinding(TextBox.TextProperty, new Binding("Appearance"));
            seventhTextBox.DataContext = player;
            seventhTextBox.SetBinding(TextBox.TextProperty, new Binding("Hexid"));
            thirdTextBox.DataContext = player;
            thirdTextBox.SetBinding(TextBox.TextProperty, new Binding("Description"));
            sixthTextBox.DataContext = player;
            sixthTextBox.SetBinding(TextBox.TextProperty, new Binding("Status"));
            ninthTextBox.DataContext = player;
            ninthTextBox.SetBinding(TextBox.TextProperty, new Binding("Level"));
            // The overlay appears only after every box is filled.
            overlayGrid.Visibility = Visibility.Visible;
        }

        private void UpdateStats()
        {
            overlayGrid.Visibility = Visibility.Visible;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnMinimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
    }
}
