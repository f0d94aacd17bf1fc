using System.Windows.Threading;

namespace ElsaFen.LibInternal.Tools.Aggregators
{
    /// <summary>
    /// Application-wide message bus; the application hands it the dispatcher of its UI thread.
    /// </summary>
    public static class MessageBus
    {
        /// <summary>
        /// Gets or sets the dispatcher of the UI thread on which messages are delivered.
        /// </summary>
        public static Dispatcher Dispatcher { get; set; }
    }
}
