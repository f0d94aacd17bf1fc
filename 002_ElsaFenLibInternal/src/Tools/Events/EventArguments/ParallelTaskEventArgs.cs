using System;

namespace ElsaFen.LibInternal.Tools.Events.EventArguments
{
    /// <summary>
    /// Arguments of a task that <see cref="ParallelTask"/> ran: whether its action was executed.
    /// </summary>
    public class ParallelTaskEventArgs : EventArgs
    {
        public ParallelTaskEventArgs()
            : this(true)
        {
        }

        /// <param name="executed">Whether the action of the task was executed.</param>
        public ParallelTaskEventArgs(bool executed)
        {
            Executed = executed;
        }

        /// <summary>
        /// Gets whether the action of the task was executed; false when it was cancelled before it
        /// started.
        /// </summary>
        public bool Executed { get; }
    }
}
