namespace ElsaFen.LibInternal.Basics.Generic
{
    /// <summary>
    /// Defines the <see cref="EventArgs{T}" />
    /// </summary>
    /// <typeparam name="T">The type of the data.</typeparam>
    public class EventArgs<T> : System.EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventArgs{T}"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public EventArgs(T data)
        {
            // The data is stored as passed; no copy is made.
            this.Data = data;
        }

        /// <summary>
        /// Gets the Data
        /// </summary>
        public T Data { get; }
    }
}
