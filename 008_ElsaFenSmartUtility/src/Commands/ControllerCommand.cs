/*
 * Wraps an IController as a WPF ICommand: it can run whenever a controller is set, runs it through
 * RunAndInitialize, and lets WPF's CommandManager decide when to ask for that state again.
 */
using System;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.SmartUtility.Commands
{
    public class ControllerCommand : ICommand
    {
        public ControllerCommand(IController controller)
        {
            Controller = controller;
        }

        public IController Controller { get; set; }
        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return Controller != null;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public virtual void Execute(object parameter)
        {
            // A null Controller makes the call return without doing anything.
            if (!CanExecute(parameter))
                return;
            Controller.RunAndInitialize();
        }

        #endregion
    }
}
