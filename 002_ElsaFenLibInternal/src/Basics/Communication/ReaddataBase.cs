namespace ElsaFen.LibInternal.Basics.Communication
{
    /// <summary>
    /// Base of the data read from a device.
    /// </summary>
    public abstract class ReaddataBase
    {
        /// <summary>
        /// Adds a read item.
        /// </summary>
        /// <returns><c>true</c> when the item was taken.</returns>
        public abstract bool Add<T>(T item);
    }
}
