/*
 * A queue of IToDoItem with an enqueue strategy, lookup, plain and try dequeue, and a DequeueEvent
 * whose arguments carry a T.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;

namespace ElsaFen.LibInternal.Tools.ToDoQueue.Interfaces
{
    public interface IToDoQueue<T> where T : class
    {
        event EventHandler<EventArgs<T>> DequeueEvent;

        int Count { get; }

        EnqueueStrategie EnQueueStrategie { get; set; }

        void Clear();

        IToDoItem<T> Dequeue();

        /// <summary>
        /// Enqueue returns a bool, so an item can be refused.
        /// </summary>
        bool Enqueue(IToDoItem<T> item);

        IToDoItem<T> Find(IToDoItem<T> item);

        bool TryDequeue(out IToDoItem<T> item);
    }
}
