/*
 * Writes a trend container as two files. One is a binary .bin file from SaveToStream; the other is
 * the XML container, written through the base class. Names combine a timestamp with the inner
 * trend data's type name and two config identifiers. If the XML target or its .bin counterpart
 * cannot be opened exclusively, the name is rebuilt from the current time instead of the first
 * timestamp. The binary is written first. If it fails, nothing else is written and an empty string
 * is returned.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    public class NhTrendDataContainerWriter : NhContainerWriterBase<ITrendDataContainer>, ITrendDataContainerWriter
    {
        /// <summary>
        /// The suffix that does not depend on time: type name, config GUID and base UUID, followed
        /// by two extensions from FileExtensionConstants.
        /// </summary>
        public static string TimeInvariantPartOfFileNameOfZipped(ITrendDataContainer data)
        {
            return
                $@"_{data.InnerTrendData.GetType().Name}_{data.InnerTrendData.CharacteristicValueConfigGuid}_{data
                    .InnerTrendData.CharacteristicValueConfigBaseUuid}.{FileExtensionConstants.Extension(".cmtr")}.{
                        FileExtensionConstants.Extension(
                            ".xml")}";
        }

        public override string CreateFileNameOfCompressedContainer(ITrendDataContainer data)
        {
            return CreateFileNameOfCompressedContainer(data, data.FirstTimeStamp);
        }

        public string CreateFileNameOfCompressedContainer(ITrendDataContainer data, DateTime timeStamp)
        {
            // The timestamp prefix comes from GetFilenameTimeStamp, then the time-invariant suffix
            // is added.
            return $"{FilesAndFolders.GetFilenameTimeStamp(timeStamp)}{TimeInvariantPartOfFileNameOfZipped(data)}";
        }

        public override string WriteContainer(ITrendDataContainer data, string baseDirectory, string serialNumber, Basics.Communication.CommunicationFinishedEventArgs errorEventArgs
            , bool writeCompressed = true)
        {
            // Unlike the base class, this recomputes the path on every call, so each container
            // gets its own name.
            FileFullName = CreateFileFullName(data, baseDirectory, serialNumber);
            if (IsFileLocked(FileFullName))
            {
                // Removing the file name leaves the directory, which is then joined with a name
                // based on the current time. The new name is not checked again.
                FileFullName = FileFullName.Replace(CreateFileNameOfCompressedContainer(data), string.Empty);
                FileFullName = Path.Combine(FileFullName, CreateFileNameOfCompressedContainer(data, DateTime.Now));
            }

            // The binary file sits next to the XML file and differs only in its extension.
            var fileNameOfBinary = FileFullName.Replace(FileExtensionConstants.Extension(".xml"), FileExtensionConstants.Extension(".bin"));
            if (IsFileLocked(fileNameOfBinary))
            {
                FileFullName = FileFullName.Replace(CreateFileNameOfCompressedContainer(data), string.Empty);
                FileFullName = Path.Combine(FileFullName, CreateFileNameOfCompressedContainer(data, DateTime.Now));
            }

            if (!WriteBinaryData(data, FileFullName)) return string.Empty;

            // The base overload finds FileFullName already set and writes the XML to that same
            // path.
            return base.WriteContainer(data, baseDirectory, serialNumber, errorEventArgs, writeCompressed);
        }

        /// <summary>
        /// Opens with OpenOrCreate, so a missing file is created empty. Any exception, such as
        /// access denied or a missing directory, is reported as locked.
        /// </summary>
        public bool IsFileLocked(string filename)
        {
            var locked = false;

            try
            {
                var fs = File.Open(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                fs.Close();
            }
            catch
            {
                locked = true;
            }

            return locked;
        }

        /// <summary>
        /// Applies the same lock checks to a local copy of the given path and leaves FileFullName
        /// unchanged.
        /// </summary>
        public override string WriteContainer(ITrendDataContainer data, string fileFullName, Basics.Communication.CommunicationFinishedEventArgs errorEventArgs
            , bool writeCompressed = true)
        {
            if (IsFileLocked(fileFullName))
            {
                fileFullName = fileFullName.Replace(CreateFileNameOfCompressedContainer(data), string.Empty);
                fileFullName = Path.Combine(fileFullName, CreateFileNameOfCompressedContainer(data, DateTime.Now));
            }

            var fileNameOfBinary = fileFullName.Replace(FileExtensionConstants.Extension(".xml"), FileExtensionConstants.Extension(".bin"));
            if (IsFileLocked(fileNameOfBinary))
            {
                fileFullName = fileFullName.Replace(CreateFileNameOfCompressedContainer(data), string.Empty);
                fileFullName = Path.Combine(fileFullName, CreateFileNameOfCompressedContainer(data, DateTime.Now));
            }
            
            if (!WriteBinaryData(data, fileFullName)) return string.Empty;

            return base.WriteContainer(data, fileFullName, errorEventArgs, writeCompressed);
        }

        public bool WriteBinaryData(ITrendDataContainer data, string fileFullName)
        {
            var fileNameOfBinary = fileFullName.Replace(FileExtensionConstants.Extension(".xml"), FileExtensionConstants.Extension(".bin"));

            var success = false;
            using (var outputStream = new MemoryStream())
            {
                success = data.SaveToStream(outputStream);
                if (success)
                {
                    // Throws if the binary path has no directory part.
                    Directory.CreateDirectory(Path.GetDirectoryName(fileNameOfBinary) ?? throw new InvalidOperationException());
                    using (var outputFileStream = new FileStream(fileNameOfBinary, FileMode.Create))
                    {
                        success = Basics.StreamingHelper.StreamingHelper.CopyStreamFromBeginning(outputStream, outputFileStream);
                    }

                    if (success)
                    {
                        // Rewound so the container reads the saved bytes from the start along with
                        // the binary's path.
                        outputStream.Position = 0;
                        data.ActualizeTrendDataDetailsObject(fileNameOfBinary, outputStream);
                    }
                }
            }
            return success;
        }

    }
}
