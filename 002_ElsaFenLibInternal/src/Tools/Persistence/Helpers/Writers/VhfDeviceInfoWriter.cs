/*
 * Serializes one device info object to a file whose path is built from the base path and a
 * sanitized serial folder. Write creates the folder, delegates to BaseSerializer.SaveToFile and
 * wraps an IOException in a CommunicationWriterException.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Serializer;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.FileTools;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    /// <summary>
    /// Saves device info to base/serial/Device.suvinfo. The path is fixed in the constructor.
    /// </summary>
    public class VhfDeviceInfoWriter
    {
        private readonly VhfDeviceInfo.VhfDeviceInfo info;
        private string fileName;

        public VhfDeviceInfoWriter(string path, string serialNumber, VhfDeviceInfo.VhfDeviceInfo info)
        {
            // FilesAndFolders must be assigned before the file name is built, because building the
            // name uses it.
            FilesAndFolders = new FilesAndFolders();
            GenerateFilenameFromPath(path, serialNumber);
            this.info = info;
        }

        [CLSCompliant(false)]
        protected IFilesAndFolders FilesAndFolders { get; set; }

        public bool Write()
        {
            // A null info returns false without touching the disk.
            if (info == null) return false;

            try
            {
                var directoryOfTarget = Path.GetDirectoryName(fileName);
                if (directoryOfTarget != null)
                {
                    Directory.CreateDirectory(directoryOfTarget);
                }
                return BaseSerializer.SaveToFile(fileName, info, false);
            }
            catch (IOException e)
            {
                throw new CommunicationWriterException(e.Message, e);
            }
        }

        private void GenerateFilenameFromPath(string path, string serialNumber)
        {
            fileName = Path.Combine(path, FilesAndFolders.GetValidFolderName(serialNumber), "Device.suvinfo");
        }
    }
}
