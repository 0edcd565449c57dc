/*
 * Backs an editor page for a stadium and its stands, keeping a row of stand views and eight stand
 * toggle buttons in step. On commit it captures the current details from StadiumDetailsHolder
 * before the base editor commits. Helper methods clear and set the highlight on stand views,
 * uncheck every toggle, and turn a toggle into its stand number.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaktionslogik für EditStadiumView.xaml
    /// </summary>
    internal sealed partial class StadiumPage : EditorControlBase
    {
        #region private fields

        private StadiumDetails _stadiumDetail;
        /// <summary>
        /// One shared brush, created once for all instances, marks the highlighted stand view.
        /// </summary>
        private static SolidColorBrush BackgroundColorOver = new SolidColorBrush(Color.FromRgb(68, 154, 214));

        #endregion



        #region constructors

        public StadiumPage()
        {
            InitializeComponent();
        }

        #endregion



        #region overriden methods

        public override void CommitChanges()
        {
            // The snapshot is taken before base.CommitChanges runs, so the base commit happens
            // after this field is updated.
            _stadiumDetail = StadiumDetailsHolder.Details;
            base.CommitChanges();
        }
        #endregion

        #region events

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        #region private_methods

        /// <summary>
        /// Every child of DetailsPanel must be a StadiumStandView, or the foreach cast throws. All
        /// views are first reset to transparent, then any whose Capacity equals the argument is
        /// highlighted. The default -1 only clears, so several views can be highlighted at once if
        /// they share that value.
        /// </summary>
        private void RefreshStandButtons(int newSelectedStand = -1)
        {
            foreach (StadiumStandView item in DetailsPanel.Children)
            {
                item.Background = Brushes.Transparent;
            }
            if (newSelectedStand != -1)
            {
                foreach (StadiumStandView item in DetailsPanel.Children)
                {
                    if (item.Capacity == newSelectedStand)
                    {
                        item.Background = BackgroundColorOver;
                    }
                }
            }
        }

        private void ResetStandToggles()
        {
            StandToggle7.IsChecked = false;
            StandToggle6.IsChecked = false;
            StandToggle4.IsChecked = false;
            StandToggle1.IsChecked = false;
            StandToggle2.IsChecked = false;
            StandToggle3.IsChecked = false;
            StandToggle5.IsChecked = false;
            StandToggle8.IsChecked = false;
        }

        /// <summary>
        /// Returns 1 to 8 for the matching toggle, so StandToggle3 gives 3, and -1 for any other
        /// button, including null.
        /// </summary>
        private int GetToggleIndex(ToggleButton toggleButton)
        {
            if (toggleButton == StandToggle7)
                return 7;
            else if (toggleButton == StandToggle6)
                return 6;
            else if (toggleButton == StandToggle4)
                return 4;
            else if (toggleButton == StandToggle1)
                return 1;
            else if (toggleButton == StandToggle2)
                return 2;
            else if (toggleButton == StandToggle3)
                return 3;
            else if (toggleButton == StandToggle5)
                return 5;
            else if (toggleButton == StandToggle8)
                return 8;
            else
                return -1;
        }

        #endregion
    }
}
