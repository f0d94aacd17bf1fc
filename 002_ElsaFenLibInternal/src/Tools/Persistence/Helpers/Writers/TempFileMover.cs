using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    /// <summary>
    /// "Writes" a file that a download left in a temporary place by moving it to its target:
    /// into the device's folder (the serial number as folder name) of a base directory, or to a
    /// full file name; an existing target is replaced.
    /// </summary>
    public class TempFileMover : IContainerWriter<FileInfo>
    {
        public CommunicationType CommunicationType { get; set; }

        public string WriteContainer(FileInfo data, string fileName, string serialNumber, CommunicationFinishedEventArgs errorEventArgs, bool writeCompressed = true)
        {
            if (data == null)
            {
                return string.Empty;
            }

            var folder = string.IsNullOrEmpty(serialNumber) ? fileName : Path.Combine(fileName, FilesAndFolders.GetValidFolderName(serialNumber));
            return WriteContainer(data, Path.Combine(folder, data.Name), errorEventArgs, writeCompressed);
        }

        public string WriteContainer(FileInfo data, string fileFullName, CommunicationFinishedEventArgs errorEventArgs, bool writeCompressed = true)
        {
            if (data == null || !data.Exists)
            {
                return string.Empty;
            }

            try
            {
                var folder = Path.GetDirectoryName(Path.GetFullPath(fileFullName));
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                if (File.Exists(fileFullName))
                {
                    File.Delete(fileFullName);
                }

                data.MoveTo(fileFullName);
                return fileFullName;
            }
            catch (IOException e)
            {
                throw new CommunicationWriterException(e.Message, e);
            }
        }
    }
}
