/*
 * Wraps delegates as WPF ICommand objects, in a parameterless form and a typed form. Execute first
 * asks CanExecute and silently does nothing when that returns false. CanExecuteChanged is
 * forwarded to CommandManager.RequerySuggested, so WPF re-queries CanExecute on its own schedule.
 */
using System;

using System.Windows.Input;

namespace ElsaFen.LibInternal.Basics.MVVM.Commanding
{

    /// <summary>
    /// Provides a generic command implementation.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        /// <summary>
        /// A null execute throws ArgumentNullException at construction, while a null canExecute
        /// means the command is always enabled.
        /// </summary>
        public RelayCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }


        #region ICommand Members

        /// <summary>
        /// Handlers are only hooked up when a predicate exists; without one CanExecute is constant
        /// true, so there is nothing to re-query.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                if (canExecute != null)
                {
                    CommandManager.RequerySuggested += value;
                }
            }

            remove
            {
                if (canExecute != null)
                {
                    CommandManager.RequerySuggested -= value;
                }
            }
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        /// <summary>
        /// The parameter is ignored by both the check and the action.
        /// </summary>
        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                this.execute();
            }
        }

        #endregion
    }

    /// <summary>
    /// Provides a generic command implementation.
    /// </summary>
    public class RelayCommandGeneric<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Predicate<T> canExecute;

        public RelayCommandGeneric(Action<T> execute, Predicate<T> canExecute = null)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }


        #region ICommand Members

        public event EventHandler CanExecuteChanged
        {
            add
            {
                if (canExecute != null)
                {
                    CommandManager.RequerySuggested += value;
                }
            }

            remove
            {
                if (canExecute != null)
                {
                    CommandManager.RequerySuggested -= value;
                }
            }
        }

        /// <summary>
        /// A non-null parameter that is not a T returns false even when no predicate was given, for
        /// example a string passed to a RelayCommandGeneric&lt;int&gt;. A null parameter reaches
        /// the predicate as default(T), so an int predicate sees 0.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            var result = false;
            if (parameter != null)
            {
                if (!(parameter is T))
                {
                    return false;
                }

                if (canExecute != null)
                {
                    result = canExecute((T)parameter);
                }
            }
            else if (canExecute != null)
            {
                result = canExecute(default(T));
            }

            // With no predicate the result is true for null or for any T parameter.
            return canExecute == null || result;
        }

        public void Execute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return;
            }

            // Mirrors CanExecute: null becomes default(T), and otherwise the cast cannot fail
            // because CanExecute already checked the type.
            if (parameter != null)
            {
                execute((T)parameter);
            }
            else
            {
                execute(default(T));
            }
        }

        #endregion
    }
}
