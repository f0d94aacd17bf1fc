/*
 * Runs an ICommand with an event argument as its parameter and returns a bool.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace ElsaFen.LibInternal.Basics.MVVM.Behaviors
{
    public interface IExecuteCommandBehaviourHelper
    {
        /// <summary>
        /// The attribute silences the rule requiring public methods to validate their arguments,
        /// here for the command argument.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")] bool ExecuteCommand(ICommand command, System.EventArgs parameter);
    }
}
