/*
 * A queued work item holding a class-typed payload, its enqueue time, an identifier, an ignore
 * flag and a payload equivalence test.
 */
using System;

namespace ElsaFen.LibInternal.Tools.ToDoQueue.Interfaces
{
    public interface IToDoItem<T> where T : class
    {
        DateTime EnqueuedAt { get; set; }

        string Identifier { get; }

        bool Ignore { get; set; }

        T Payload { get; set; }

        bool IsPayloadEquivalent(T other);
    }
}
