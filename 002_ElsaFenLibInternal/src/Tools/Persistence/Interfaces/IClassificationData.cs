namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using System.IO;

    /// <summary>
    /// Interface for data usable in the ClassificationContainer
    /// </summary>
    public interface IClassificationData
    {
        /// <summary>
        /// updates the details set
        /// </summary>
        /// <param name="binaryFileName">the corresponding binary file</param>
        /// <param name="memoryStream">the container as memory stream</param>
        void ActualizeClassificationDataDetailsObject(string binaryFileName, MemoryStream memoryStream);

        /// <summary>
        /// Saves the container to stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns></returns>
        bool SaveToStream(Stream stream);
    }
}
