using System;
using System.Reflection;
using ElsaFen.LibInternal.Tools.ToDoQueue.Interfaces;

namespace ElsaFen.LibInternal.Tools.ToDoQueue
{
  /// <summary>
  /// A standard item to use in a <see cref="ToDoQueue{T}"/>.
  /// </summary>
  /// <typeparam name="T">The type of the items to be put in the queue, must be a reference type.</typeparam>
  public class StdToDoItem<T> : IToDoItem<T>
    where T : class, IEquatable<T>
  {
    #region Constructors.

    /// <summary>
    /// Standard constructor, sets default values.
    /// </summary>
    public StdToDoItem()
      : this(default(T), typeof(T) == typeof(string) || !typeof(T).IsClass ? null : "Name")
    {
    }

    /// <summary>
    /// Constructor for an item with an initial payload.
    /// </summary>
    /// <param name="payload">The initial payload.</param>
    /// <param name="identifierName">Optional name of a property in <typeparamref name="T"/>, defaults to <c>"Name"</c>. If <c>null</c>, the payload's <c>ToString()</c> is used as identifier.</param>
    /// <exception cref="ArgumentException">Thrown if <typeparamref name="T"/> has no property named <paramref name="identifierName"/>.</exception>
    public StdToDoItem(T payload, string identifierName = "Name")
    {
      Payload = payload;
      if (identifierName == null)
      {
        identifierPropertyInfo = null;
        return;
      }

      // A blank name falls back to "Name". Non-public instance properties are also accepted.
      identifierPropertyInfo = typeof(T).GetProperty(string.IsNullOrWhiteSpace(identifierName) ? "Name" : identifierName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      if (identifierPropertyInfo == null)
      {
        // This fails fast at construction, so a wrong property name does not surface later as a
        // null reference inside Identifier.
        throw new ArgumentException($"Assigned payload type {typeof(T).Name} has no '{identifierName}' property");
      }
    }
    #endregion

    #region Properties.

    /// <summary>
    /// Gets or sets the time of enqueuing. If enqueued with this item's <see cref="ToDoQueue{T}.Enqueue"/> method, this property is filled automatically.
    /// </summary>
    public DateTime EnqueuedAt { get; set; }

    /// <summary>
    /// Gets a name identifying this item.
    /// </summary>
    /// <remarks>
    /// The name will be extracted from the item's <see cref="Payload"/> by that payload's identifier property,
    /// or by its <c>ToString()</c> if no identifier property is used.
    /// </remarks>
    public string Identifier
    {
      get
      {
        if (Payload != null)
        {
          // Throws if the identifier property holds null. The queue compares identifiers to detect
          // duplicates, so this value must stay stable while the item is enqueued.
          return identifierPropertyInfo == null ? Payload.ToString() : identifierPropertyInfo.GetValue(Payload, null).ToString();
        }
        return string.Empty;
      }
    }

    /// <summary>
    /// Gets or sets whether this item should be ignored by dequeuing.
    /// </summary>
    /// <remarks>
    /// Use this property to (logically) remove an element from the middle of the queue. E.g. to alter one element's priority, first set <c>Ignore = true</c>,
    /// then <see cref="ToDoQueue{T}.Enqueue"/> a new item, containing the same payload and (maybe) the changed <see cref="EnqueuedAt"/>.
    /// </remarks>
    public bool Ignore { get; set; }

    /// <summary>
    /// Gets or sets the object that is identified by <see cref="Identifier"/>, which is stored in a queue.
    /// </summary>
    public T Payload { get; set; }
    #endregion

    #region Methods.

    /// <summary>
    /// Asks if the payload of this object equals an another object.
    /// </summary>
    /// <param name="other">The other object to compare with.</param>
    /// <returns><c>true</c> if the payload of this item is equivalent to the payload of the other item.</returns>
    /// <remarks>
    /// Internally, this method calls <c>Payload.Equals(other)</c>.
    /// </remarks>
    public virtual bool IsPayloadEquivalent(T other)
    {
      // Throws when Payload is null.
      return Payload.Equals(other);
    }
    #endregion

    #region Fields.
    /// <summary>
    /// Caches the <see cref="PropertyInfo"/> retrieved from payload type <c>T</c> by the <see cref="Identifier"/> property.
    /// </summary>
    private readonly PropertyInfo identifierPropertyInfo;
    #endregion
  }
}
