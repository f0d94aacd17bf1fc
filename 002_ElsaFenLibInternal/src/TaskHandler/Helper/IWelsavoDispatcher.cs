#region Using Directives
using System;
using System.Threading.Tasks;
using ElsaFen.LibInternal.TaskHandler.BusinessEntities;
#endregion

namespace ElsaFen.LibInternal.TaskHandler.Helper
{
    /// <summary>
    /// Tasks equals TasksInProgress plus TasksWaiting. The constants cap the total at MaxTask.
    /// </summary>
    public interface IWelsavoDispatcher
    {
        /// <summary>
        /// Memory used by currently follow tasks
        /// </summary>
        int MemoryUsed { get; }
        /// <summary>
        /// Tasks are in progress within Dispatcher object
        /// </summary>
        int TasksInProgress { get; }
        /// <summary>
        /// Tasks waiting within Dispatcher object to go in progress
        /// </summary>
        int TasksWaiting { get; }
        /// <summary>
        /// Tasks are in progress and also waiting within Dispatcher object.
        /// </summary>
        int Tasks { get; }
        /// <summary>
        /// Set the dispatcher inactive and and kill the thread
        /// </summary>
        void Dispose();
        /// <summary>
        /// Register a Task
        /// </summary>
        /// <param name="queueItem">Task information</param>
        /// <returns>A task</returns>
        Task Register(WelsavoDispatcherWorkItem queueItem);
        /// <summary>
        /// Unregister a task
        /// </summary>
        /// <param name="identifier"> Task unique identifier</param>
        /// <returns>Removed item</returns>

        WelsavoDispatcherWorkItem Unregister(Guid identifier);
        /// <summary>
        /// Wait until finish task t
        /// </summary>
        void Stop();
    }
}
