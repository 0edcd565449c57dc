/*
 * Command that wraps either an action taking the command parameter or one without it, and answers
 * CanExecute with a flag fixed at construction. Each constructor sets only one of the two actions,
 * and Execute runs whichever is set.
 */
using System;
using System.Windows.Input;

namespace App.Views
{
    public sealed partial class RelayCommand : ICommand
    {
        private Action<object> _executeWithParameter;
        private Action _execute;
        private bool _canExecute;

        public RelayCommand(Action<object> execute, bool canExecute)
        {
            _executeWithParameter = execute;
            _canExecute = canExecute;
        }

        public RelayCommand(Action execute, bool canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            // Ignores the parameter and returns the flag given to the constructor.
            return _canExecute;
        }

        /// <summary>
        /// Runs the command's action: the one taking the parameter, or else the one without.
        /// </summary>
        public void Execute(object parameter)
        {
            // A command built with the parameterless action drops the parameter.
            if (_executeWithParameter != null)
                _executeWithParameter(parameter);
            else
                _execute();
        }

        public event EventHandler CanExecuteChanged;
    }
}
