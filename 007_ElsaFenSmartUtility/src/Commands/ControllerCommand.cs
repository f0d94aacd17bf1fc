using System;
using System.Windows.Input;

using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.SmartUtility.Commands
{
    /// <summary>
    /// Base class for a general command that opens a controller.
    /// To implement such a command you have to inherit this base class and set the property Controller.
    /// </summary>
    public class ControllerCommand : ICommand
    {
        /// <summary>
        /// The controller of the command
        /// </summary>
        private IController controller;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControllerCommand"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public ControllerCommand(IController controller)
        {
            // With a null controller the command stays constructed, but CanExecute returns false.
            Controller = controller;
        }

        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Tied to WPF's CommandManager, so CanExecute is queried again whenever WPF suggests a
            // requery, with no explicit raise.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// Gets or sets the controller
        /// </summary>
        public IController Controller
        {
            get => controller;
            set => controller = value;
        }

        /// <summary>
        /// Defines the method that determines whether the command can execute 
        /// in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command 
        /// does not require data to be passed, this object can be set 
        /// to null.</param>
        /// <returns>
        /// true if this command can be executed; otherwise, false.
        /// </returns>
        public bool CanExecute(object parameter)
        {
            // The parameter is ignored; only the presence of a controller counts.
            return Controller != null;
        }

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command 
        /// does not require data to be passed, this object can be set 
        /// to null.</param>
        public virtual void Execute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return;
            }

            // Starts the controller with no argument; subclasses pass data by setting properties
            // on it before this call.
            Controller.RunAndInitialize();
        }
    }
}
