/*
 * Adapts delegates to WPF's ICommand so view models can expose commands. Execute calls the stored
 * action, CanExecute asks the optional predicate, and RaiseCanExecuteChanged lets the owner tell
 * bound controls to query CanExecute again. The generic version casts the command parameter to T
 * before passing it on.
 */
using System;
using System.Windows.Input;

namespace Valvovo.ArchivingUI.Common
{
    public class DelegateCommand : ICommand
    {
        private readonly Action _targetExecuteMethod;
        private readonly Func<bool> _targetCanExecuteMethod;

        public DelegateCommand(Action executeMethod)
        {
            _targetExecuteMethod = executeMethod;

        }
        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            _targetExecuteMethod = executeMethod;
            _targetCanExecuteMethod = canExecuteMethod;
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged(this, EventArgs.Empty);
        }

        #region ICommand Members

        /// <summary>
        /// With no predicate, the command is enabled exactly when an execute action was given; a
        /// null action with no predicate gives false.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (_targetCanExecuteMethod != null)
            {
                return _targetCanExecuteMethod();
            }
            if (_targetExecuteMethod != null)
            {
                return true;
            }
            return false;
        }
        #region ICommand Members
        /// <summary>
        /// Starting with an empty handler means the event is never null, so RaiseCanExecuteChanged
        /// can invoke it without a check.
        /// </summary>
        public event EventHandler CanExecuteChanged = delegate { };
        #endregion
        public void Execute(object parameter)
        {
            if (_targetExecuteMethod != null)
            {
                _targetExecuteMethod();
            }
        }

        #endregion
    }
    /// <summary>
    /// Same contract as DelegateCommand, but both delegates receive the command parameter.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> _targetExecuteMethod;
        private readonly Func<T, bool> _targetCanExecuteMethod;

        public DelegateCommand(Action<T> executeMethod)
        {
            _targetExecuteMethod = executeMethod;

        }
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            _targetExecuteMethod = executeMethod;
            _targetCanExecuteMethod = canExecuteMethod;
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged(this, EventArgs.Empty);
        }

        #region ICommand Members
        public bool CanExecute(object parameter)
        {
            if (_targetCanExecuteMethod != null)
            {
                // The cast throws InvalidCastException when the parameter is not a T, and
                // NullReferenceException when it is null and T is a value type; Execute casts the
                // same way.
                T tparam = (T)parameter;
                return _targetCanExecuteMethod(tparam);
            }
            if (_targetExecuteMethod != null)
            {
                return true;
            }
            return false;
        }
        #region ICommand Members
        public event EventHandler CanExecuteChanged = delegate { };
        #endregion
        public void Execute(object parameter)
        {
            if (_targetExecuteMethod != null)
            {
                _targetExecuteMethod((T)parameter);
            }
        }
        #endregion
    }
}
