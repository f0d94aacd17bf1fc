/*
 * Base class for writers that serialize a container to XML and store it, compressed or plain. The
 * path is built from the base directory, an optional serial-number folder and a file name supplied
 * by the subclass. The computed path is kept in FileFullName, so later path-less writes on the
 * same instance reuse it. Before writing, a version-carrying container is stamped with the product
 * version. Subclasses choose the file name, whether the serial folder is used and whether anything
 * is written at all.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    public abstract class NhContainerWriterBase<T> : IContainerWriter<T>
        where T : class, IContainer
    {
        private IFilesAndFolders filesAndFolders;

        public CommunicationType CommunicationType { get; set; }

        internal IFilesAndFolders FilesAndFolders
        {
            // A default FilesAndFolders is created on first use. The internal setter lets another
            // implementation be substituted.
            get { return filesAndFolders ?? (filesAndFolders = new FilesAndFolders()); }
            set { filesAndFolders = value; }
        }

        protected string PathOrFullName { get; set; }

        protected string FileFullName { get; set; }

        protected string FileBaseDirectory { get; set; }

        protected virtual bool AllowSerialNumberDirectory { get { return true; } }

        protected virtual bool AllowWriteStream { get { return true; } }

        protected string SerialNumberFolderName { get; set; }

        /// <summary>
        /// As side effects, this sets PathOrFullName, FileBaseDirectory and SerialNumberFolderName
        /// and creates the target directory. With base D, folder name F and file N, the result is
        /// D/F/N.
        /// </summary>
        public virtual string CreateFileFullName(T data, string baseDirectory, string serialNumber)
        {
            PathOrFullName = baseDirectory;
            FileBaseDirectory = baseDirectory;
            SerialNumberFolderName = FilesAndFolders.GetValidFolderName(serialNumber);

            var filename = CreateFileNameOfCompressedContainer(data);
            if (AllowSerialNumberDirectory)
            {
                filename = !string.IsNullOrEmpty(SerialNumberFolderName) ? Path.Combine(SerialNumberFolderName, filename) : filename;
            }

            var targetFileName = Path.Combine(FileBaseDirectory, filename);
            var directoryOfFile = Path.GetDirectoryName(targetFileName);
            // GetDirectoryName returns null for a root path, and then an empty string is returned.
            if (directoryOfFile == null) return string.Empty;
            Directory.CreateDirectory(directoryOfFile);

            return targetFileName;
        }

        public virtual string WriteContainer(T data, string baseDirectory, string serialNumber, CommunicationFinishedEventArgs errorEventArgs, bool writeCompressed = true)
        {
            if (data == null) return string.Empty;

            // The path is computed only once per instance. Later calls keep the first path even if
            // they pass a different directory or serial number.
            if (string.IsNullOrEmpty(FileFullName))
            {
                FileFullName = CreateFileFullName(data, baseDirectory, serialNumber);
            }

            return WriteContainer(data, FileFullName, errorEventArgs, writeCompressed);
        }

        public virtual string WriteContainer(T data, string fileFullName, CommunicationFinishedEventArgs errorEventArgs, bool writeCompressed = true)
        {
            try
            {
                var success = true;

                var versionContainer = data as IVersionContainer;
                if (versionContainer != null)
                {
                    versionContainer.Version = ProductManager.Instance.ProductVersion.ToString();
                }

                // When a subclass disables writing, the path is returned without creating a file.
                if (AllowWriteStream)
                {
                    success = WriteToDisk(data, fileFullName, writeCompressed);
                }

                // An empty string tells the caller that writing failed.
                return (success) ? fileFullName : string.Empty;
            }
            catch (IOException e)
            {
                // Only an IOException is wrapped. Other exceptions pass through unchanged.
                throw new CommunicationWriterException(e.Message, e);
            }
        }

        public abstract string CreateFileNameOfCompressedContainer(T data);

        /// <summary>
        /// If PathOrFullName ends in one of the extensions, this returns its file name and strips
        /// that name from FileBaseDirectory. For example, ".../d/a.xml" with ".xml" gives "a.xml"
        /// and leaves ".../d/". Otherwise it returns an empty string, and the whole path becomes
        /// the base directory.
        /// </summary>
        protected virtual string FileNameFromPath(IEnumerable<string> extensions)
        {
            FileBaseDirectory = PathOrFullName;
            var result = (extensions.Any(@extension => Path.GetExtension(PathOrFullName) == @extension))
                ? Path.GetFileName(PathOrFullName)
                : string.Empty;

            if (!string.IsNullOrEmpty(result))
            {
                FileBaseDirectory = FileBaseDirectory.Replace(result, string.Empty);
            }

            return result;
        }

        protected bool WriteToDisk<TData>(TData data, string fileFullName, bool writeCompressed) where TData : class, IContainer
        {
            bool success;
            var outStream = new MemoryStream();
            using (TextWriter writer = new StreamWriter(outStream))
            {
                var protBuf = data.ToXml();

                writer.Write(protBuf);
                writer.Flush();
                // The stream is rewound so that compressing or copying starts at the first XML
                // byte.
                outStream.Position = 0;

                // FileMode.Create overwrites any existing file at this path.
                using (var file = new FileStream(fileFullName, FileMode.Create))
                {
                    success = writeCompressed ? StreamingHelper.CompressStream(outStream, file) : StreamingHelper.CopyStreamFromBeginning(outStream, file);
                }
            }
            return success;
        }
    }
}
