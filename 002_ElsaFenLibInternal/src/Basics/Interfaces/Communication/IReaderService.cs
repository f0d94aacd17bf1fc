namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    /// <summary>
    /// Reader Service to read data
    /// </summary>
    public interface IReaderService<out T> where T : class
    {
        /// <summary>
        /// Reads the data.
        /// </summary>
        /// <returns></returns>
        T Read();
    }
}
