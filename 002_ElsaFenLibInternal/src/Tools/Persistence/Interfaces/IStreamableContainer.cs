namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using System.IO;

    /// <summary>
    /// IStreamableContainer interface.
    /// </summary>
    public interface IStreamableContainer
    {
        /// <summary>
        /// Clears this instance.
        /// </summary>
        void Clear();

        /// <summary>
        /// Loads from stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns></returns>
        bool LoadFromStream(Stream stream);

        /// <summary>
        /// Saves to stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns></returns>
        bool SaveToStream(Stream stream);
    }
}
