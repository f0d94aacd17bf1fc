/*
 * Executes a command with event arguments as its parameter, guarded by null and CanExecute checks.
 */
using System;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers;

namespace ElsaFen.LibInternal.Basics.MVVM.Behaviors
{
    /// <summary>
    /// Helper for executing command behaviour.
    /// </summary>
    public class ExecuteCommandBehaviourHelper : IExecuteCommandBehaviourHelper
    {
        #region public methods

#pragma warning disable CA1031 // Do not catch general exception types
		/// <summary>
		/// Returns false without executing when the command is null or CanExecute rejects the
		/// parameter; true means Execute ran with that same parameter.
		/// </summary>
		public bool ExecuteCommand(ICommand command, System.EventArgs parameter)
        {
            if (command == null)
            {
                return false;
            }

            if (!command.CanExecute(parameter))
            {
                return false;
            }

            command.Execute(parameter);
            return true;
        }
#pragma warning restore CA1031 // Do not catch general exception types

        #endregion public methods
    }
}
