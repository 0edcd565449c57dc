/*
 * Exposes two commands that pass a command parameter to the page's IncreaseAttributes and
 * DecreaseAttributes methods. Each command is created on first read and wraps a private action
 * that forwards its argument unchanged.
 */
namespace App.Views
{
    using System;
    using System.Windows.Input;
    
    
    internal sealed partial class AffiliationPage
    {
        
        #region Fields
        private System.Windows.Input.ICommand _increaseAttributesCommand;
        
        private System.Windows.Input.ICommand _decreaseAttributesCommand;
        #endregion

        public System.Windows.Input.ICommand IncreaseAttributesCommand
        {
            get
            {
                // The field is read into a local. On the first access the RelayCommand is created,
                // stored in the field and returned. Every later read returns that same instance.
                System.Windows.Input.ICommand _increaseAttributesCommand = this._increaseAttributesCommand;
                if ((_increaseAttributesCommand == null))
                {
                    _increaseAttributesCommand = (this._increaseAttributesCommand = new RelayCommand(new System.Action<object>(this.IncreaseAttributesAction), true));
                }

                return _increaseAttributesCommand;
            }
        }

        public System.Windows.Input.ICommand DecreaseAttributesCommand
        {
            get
            {
                // This uses the same create-on-first-read pattern as the increase command.
                System.Windows.Input.ICommand _decreaseAttributesCommand = this._decreaseAttributesCommand;
                if ((_decreaseAttributesCommand == null))
                {
                    _decreaseAttributesCommand = (this._decreaseAttributesCommand = new RelayCommand(new System.Action<object>(this.DecreaseAttributesAction), true));
                }

                return _decreaseAttributesCommand;
            }
        }

        /// <summary>
        /// Adapts IncreaseAttributes to the Action&lt;object&gt; shape that RelayCommand takes,
        /// passing the parameter through as is.
        /// </summary>
        private void IncreaseAttributesAction(object parameter)
        {
            this.IncreaseAttributes(parameter);
        }

        private void DecreaseAttributesAction(object parameter)
        {
            this.DecreaseAttributes(parameter);
        }
    }
}
