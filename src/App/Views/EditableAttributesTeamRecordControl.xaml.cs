/*
 * Base user control for record editors, with overridable hooks for loading, saving and committing
 * a record, and increase/decrease attribute commands that call overridable methods. Load and load
 * show the record in a message box. When Load, load or CommitChanges fails, the exception is
 * logged and an error box is queued on the dispatcher. CommitChanges applies the current
 * DataContext and then clears it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace App.Views
{
    internal partial class EditorControlBase : UserControl
    {
        private ICommand _increaseAttributesCommand;
        private ICommand _decreaseAttributesCommand;
        /// <summary>
        /// Hides the inherited FrameworkElement.IsInitialized with a plain field, so code that
        /// reads the property through a base-type reference gets the framework's value, not this
        /// one.
        /// </summary>
        internal new bool IsInitialized;
        public EditorControlBase()
        {
            IsInitialized = false;
        }

        /// <summary>
        /// Gets the application's main window.
        /// </summary>
        public IPageHost MainWindow => Application.Current.MainWindow as IPageHost;

        /// <summary>
        /// Gets the game context for this control.
        /// </summary>
        public GameContext GameContext => DataContext as GameContext;

        #region Tabs and Record keeping
        internal virtual int TrackId => 5;

        public virtual void Load(LoadContext record)
        {
            try
            {
                MessageBoxResult result = MessageBox.Show("Loading" + record);
            }
            catch (Exception ex)
            {
                // BeginInvoke at ApplicationIdle makes the error box appear once pending
                // dispatcher work is done, not inside the catch; the exception is logged right
                // after the box is queued.
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new DispatcherOperationCallback(delegate
                {
                    MessageBox.Show("Error loading record.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return null;
                }), null);
                ErrorCategories.Logger.Error(ex);
            }
        }

        /// <summary>
        /// Works like Load but accepts any object; string concatenation turns a null record into
        /// just "Loading".
        /// </summary>
        public virtual void load(object record)
        {
            try
            {
                MessageBoxResult result = MessageBox.Show("Loading" + record);
            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new DispatcherOperationCallback(delegate
                {
                    MessageBox.Show("Error loading record.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return null;
                }), null);
                ErrorCategories.Logger.Error(ex);
            }
        }

        public virtual void OnSourceChanged(LoadContext context, object value)
        {
        }

        /// <returns>Text to be inserted into the commit message</returns>
        public virtual String Save()
        {
            // The default adds empty text to the commit message; overrides return their own text.
            return "";
        }

        public virtual void CommitChanges()
        {
            try
            {
                // DataContext is cleared only after ApplyChanges returns, so if it throws, the
                // context stays set.
                ApplyChanges(DataContext);
                DataContext = null;
            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new DispatcherOperationCallback(delegate
                {
                    MessageBox.Show("Error loading record.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return null;
                }), null);
                ErrorCategories.Logger.Error(ex);
            }
        }
        #endregion Tabs and Record keeping

        #region Public Methods

        protected bool RunWithOptions(bool updateNationControl = true, bool updateClubControl = true)
        {
            // Passes this control and both flags to TradeHolder.Current and returns its result;
            // both flags default to true.
            return TradeHolder.Current(this, updateNationControl, updateClubControl);
        }

        #endregion Public Methods

        #region UI Commands

        /// <summary>
        /// Created on first read and cached in the backing field, so every binding shares one
        /// instance; the false passed in is the value CanExecute reports.
        /// </summary>
        public ICommand IncreaseAttributesCommand => _increaseAttributesCommand ?? (_increaseAttributesCommand = new RelayCommand(p => IncreaseAttributes(p), false));

        public ICommand DecreaseAttributesCommand => _decreaseAttributesCommand ?? (_decreaseAttributesCommand = new RelayCommand(p => DecreaseAttributes(p), false));

        public virtual void IncreaseAttributes(object arg1)
        {
        }

        public virtual void DecreaseAttributes(object arg1)
        {
        }
        #endregion UI Commands
    }
}
