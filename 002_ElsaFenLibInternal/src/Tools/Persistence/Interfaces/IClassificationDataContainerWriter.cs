namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    /// <summary>
    /// Interface for the ClassificationContainerWriter (a Container that is not bound to a specified type)
    /// </summary>
    public interface IClassificationDataContainerWriter
    {
        /// <summary>
        /// Writes the given data to the given file (only when compress needs to be enabled)
        /// </summary>
        /// <param name="data">the data</param>
        /// <param name="fileFullName">full path of the file</param>
        /// <returns>true if writing was successfull</returns>
        bool WriteBinaryData(IClassificationData data, string fileFullName);
    }
}
