/*
 * Extends the generic container writer for trend data with file-name building, a lock test on a
 * file, and writing a container's binary data to a full path, which reports success as a bool.
 */
using System;

namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    public interface ITrendDataContainerWriter
        : IContainerWriter<ITrendDataContainer>
    {
        string CreateFileNameOfCompressedContainer(ITrendDataContainer data);

        string CreateFileNameOfCompressedContainer(ITrendDataContainer data, DateTime timeStamp);

        bool IsFileLocked(string filename);

        bool WriteBinaryData(ITrendDataContainer data, string fileFullName);

        string CreateFileFullName(ITrendDataContainer data, string baseDirectory, string serialNumber);
    }
}
