namespace ElsaFen.LibInternal.Basics.Interfaces
{
    /// <summary>
    /// Interface for thread operations
    /// </summary>
    public interface IThread 
    {
        /// <summary>
        /// Sleeps the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        void Sleep(int value);
    }
}
