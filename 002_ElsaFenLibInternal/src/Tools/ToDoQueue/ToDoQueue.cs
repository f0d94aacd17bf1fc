using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Tools.ToDoQueue.Interfaces;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.ToDoQueue
{
  /// <summary>
  /// A queue, able to call its elements in a first-in-first-out (FIFO) manner.
  /// </summary>
  /// <typeparam name="T">The type of the objects stored in this queue, must be a reference type.</typeparam>
  /// <remarks>
  /// Does not provide a <c>Peek</c> method because this would defeat the purpose of queues (<see cref="Dequeue"/> has to be the only way
  /// to retrieve elements from a queue). Because dequeuing should be possible on all elements of the queue, and because
  /// <c>Peek</c> returns <c>null</c> if the queue is empty, the dequeuing process would have to call <c>Peek</c> prior to <c>Dequeue</c> on each
  /// element. Because locking and unlocking might be expensive, locking the queue in <c>Peek</c> and <c>Dequeue</c> would be considerably slower.
  /// </remarks>
  public class ToDoQueue<T> : IToDoQueue<T>
      where T : class
  {
    #region Constructors.

    /// <summary>Initializes a new instance of the <see cref="ToDoQueue{T}" /> class. The queue's <see cref="EnQueueStrategie"/> is set to <see cref="EnqueueStrategie.None"/>.</summary>
    public ToDoQueue()
    {
      EnQueueStrategie = EnqueueStrategie.None;
    }
    #endregion

    #region Properties.

    /// <summary>
    /// Gets the number of elements in this queue, not including elements that <see cref="IToDoItem{T}.Ignore"/> is set to <c>true</c>.
    /// </summary>
    public int Count
    {
      get
      {
        lock (queueLock)
        {
          return count;
        }
      }
    }

    /// <summary>
    /// Gets or sets this queue's strategy to <see cref="Enqueue">enqueue</see> items.
    /// </summary>
    /// <seealso cref="IToDoItem{T}.Identifier"/>
    public EnqueueStrategie EnQueueStrategie { get; set; }
    #endregion

    #region Methods.

    /// <summary>Removes all items from the queue, does not fire the <see cref="DequeueEvent"/>.</summary>
    public void Clear()
    {
      lock (queueLock)
      {
        queue.Clear();
        count = 0;
      }
    }

    /// <summary>Removes and returns the next item in the queue.</summary>
    /// <returns>The next item in the queue, or <c>null</c> if the queue is empty.</returns>
    /// <remarks>
    /// Fires <see cref="DequeueEvent"/> just before returning <c>item</c>. If <c>null</c>, does not fire the event.
    /// </remarks>
    public IToDoItem<T> Dequeue()
    {
      // Leading ignored items are dropped before and after the dequeue, so the head is always a
      // live item and Count stays equal to the number of non-ignored entries.
      lock (queueLock)
      {
        IToDoItem<T> item = null;
        RemoveLeadingIgnored();
        if (queue.Count > 0)
        {
          item = queue.Dequeue();
        }

        if (item != null)
        {
          count--;
          RemoveLeadingIgnored();
          // The handler runs while the lock is held. A handler that blocks on another thread which
          // needs this queue will deadlock.
          DequeueEvent?.Invoke(this, new EventArgs<T>(item.Payload));
        }
        return item;
      }
    }

    /// <summary>Removes and returns the next item in the queue.</summary>
    /// <param name="item">On return contains the next item in the queue, or <c>null</c> if the queue is empty.</param>
    /// <returns><c>true</c> if <c>item</c> is not <c>null</c>, <c>false</c> otherwise.</returns>
    /// <remarks>
    /// Fires <see cref="DequeueEvent"/> just before returning <c>item</c>. If <c>null</c>, does not fire the event.
    /// </remarks>
    public bool TryDequeue(out IToDoItem<T> item)
    {
      lock (queueLock)
      {
        // The lock is re-entrant on the same thread, so taking it again inside Dequeue is allowed.
        return (item = Dequeue()) != null;
      }
    }

    /// <summary>Adds an item to the end of the queue.</summary>
    /// <param name="item">The item to add.</param>
    /// <returns><c>true</c> if item was enqueued, <c>false</c> if it was not enqueued because the <see cref="EnQueueStrategie"/> rejects enqueuing.</returns>
    /// <remarks>
    /// Initializes the item's <see cref="IToDoItem{T}.EnqueuedAt"/> property before enqueuing the item.
    /// </remarks>
    public bool Enqueue(IToDoItem<T> item)
    {
      lock (queueLock)
      {
        RemoveLeadingIgnored();
        if (EnQueueStrategie == EnqueueStrategie.None)
        {
          InternalEnqueue(item);
          return true;
        }

        // Find returns the oldest live entry with the same identifier.
        var existingItem = Find(item);
        if (existingItem == null)
        {
          InternalEnqueue(item);
          return true;
        }

        // An ignored match counts as changed, so RejectIfEqual never rejects an item because of an
        // entry that is already logically removed.
        var payloadChanged = existingItem.Ignore || !existingItem.IsPayloadEquivalent(item.Payload);
        // RemoveOutdated: the older entry is marked ignored rather than removed, and Count drops
        // at once. The new item is then appended at the tail.
        if ((EnQueueStrategie & EnqueueStrategie.RemoveOutdated) == EnqueueStrategie.RemoveOutdated)
        {
          if (payloadChanged)
          {
            SetIgnored(existingItem);
          }
        }

        // RejectIfEqual: an equivalent payload already waiting means the new item is not added.
        // Combined with RemoveOutdated, a changed payload replaces the old entry instead.
        if ((EnQueueStrategie & EnqueueStrategie.RejectIfEqual) == EnqueueStrategie.RejectIfEqual && !payloadChanged)
        {
          return false;
        }

        InternalEnqueue(item);
        return true;
      }
    }

    /// <summary>Returns the first item in the queue whose <see cref="IToDoItem{T}.Identifier">identity</see> matches method argument <paramref name="item"/>.</summary>
    /// <param name="item">The item to find in the queue.</param>
    /// <returns>The first item in the queue with identical <see cref="IToDoItem{T}.Identifier">identity</see>, or <c>null</c> if the queue contains no item with identical <see cref="IToDoItem{T}.Identifier">identity</see>.</returns>
    public IToDoItem<T> Find(IToDoItem<T> item)
    {
      lock (queueLock)
      {
        foreach (var todo in queue)
        {
          if (!todo.Ignore && string.Equals(todo.Identifier, item.Identifier, StringComparison.Ordinal))
          {
            return todo;
          }
        }
      }

      // Returns null when no entry matches. Ignored entries are skipped, so a match is never a
      // logically removed item.
      return null;
    }
    #endregion

    #region Fields.
    // we do not simply extend Queue<T> because some methods need to be extended or their public visibility changed.
    /// <summary>
    /// Caches the count of the queue, not counting items with <see cref="IToDoItem{T}.Ignore"/> set to <c>true</c>.
    /// </summary>
    private int count;

    /// <summary>
    /// The internal variable that stores the <see cref="IToDoItem{T}"/> items.
    /// </summary>
    private readonly Queue<IToDoItem<T>> queue = new Queue<IToDoItem<T>>();

    /// <summary>
    /// The object used for locking the queue for thread-safe access.
    /// </summary>
    private readonly object queueLock = new object();
    #endregion

    #region Events.

    /// <summary>
    /// Raised after an item is Dequeued.
    /// </summary>
    public event EventHandler<EventArgs<T>> DequeueEvent = delegate { };
    #endregion

    #region Internal methods.
    /// <summary>
    /// Inserts an <see cref="IToDoItem{T}"/> at the end of this queue, without taking care of <see cref="EnQueueStrategie">enqueuing strategies</see>.
    /// </summary>
    /// <param name="item">The item to enqueue.</param>
    private void InternalEnqueue(IToDoItem<T> item)
    {
      item.EnqueuedAt = DateTime.UtcNow;
      queue.Enqueue(item);
      // count tracks only live entries, while queue.Count also includes ignored ones that are not
      // yet purged.
      count++;
    }

    /// <summary>
    /// Marks an enqueued <see cref="IToDoItem{T}"/> as to be ignored and decrements <see cref="count"/>.
    /// </summary>
    /// <param name="enqueuedItem">The enqueued item to be marked as to be ignored.</param>
    private void SetIgnored(IToDoItem<T> enqueuedItem)
    {
      // The guard keeps the counter from being decremented twice for the same item.
      if (!enqueuedItem.Ignore)
      {
        enqueuedItem.Ignore = true;
        count--;
      }
    }

    /// <summary>
    /// Removes any ignored items at the beginning of the queue.
    /// </summary>
    private void RemoveLeadingIgnored()
    {
      // Only the head is purged. Ignored items deeper in the queue stay until they reach the
      // front.
      while (queue.Count > 0 && queue.Peek().Ignore)
      {
        queue.Dequeue();
      }
    }
    #endregion
  }
}
