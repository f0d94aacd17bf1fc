/*
 * Reads a VhfDeviceInfo object from a file named Device.suvinfo inside a per-serial-number folder,
 * or from any given file name. The Read overloads store the path in fileName and then call the
 * parameterless Read, so the last path used applies to later calls. A missing or blank file yields
 * a new object with Version 1. Content that fails to deserialize raises FileLoadException.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Serializer;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    public class VhfDeviceInfoReader : IVhfDeviceInfoReader
    {
        #region Fields

        private string fileName;

        #endregion

        #region Construction and Initializing

        public VhfDeviceInfoReader()
        {
            // Until a constructor or Read overload sets a path, Read finds no file and returns the
            // default object.
            fileName = string.Empty;
            FilesAndFolders = new FilesAndFolders();
        }

        #endregion

        #region Constructors

        public VhfDeviceInfoReader(string path, string serialNumber) : this()
        {
            // The path is path/<valid folder name for serial>/Device.suvinfo, the same rule
            // Read(path, serialNumber) uses.
            fileName = System.IO.Path.Combine(path, FilesAndFolders.GetValidFolderName(serialNumber), "Device.suvinfo");
        }

        #endregion

        #region Properties

        [System.CLSCompliant(false)]
        protected Basics.Interfaces.FileTools.IFilesAndFolders FilesAndFolders { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// This method reads and deserializes the content of the file which name is assigned during construction or by the Read overloads
        /// </summary>
        /// <returns>The object which is stored in the file</returns>
        public VhfDeviceInfo.VhfDeviceInfo Read()
        {
            if (File.Exists(fileName))
            {
                string content = File.ReadAllText(fileName);

                if (!string.IsNullOrWhiteSpace(content))
                {
                    try
                    {
                        return (VhfDeviceInfo.VhfDeviceInfo)BaseSerializer.DeSerializeFromStringWithPatchingNamespace(content, typeof(VhfDeviceInfo.VhfDeviceInfo));
                    }
                    catch (Exception)
                    {
                        // The original exception is dropped; callers get a FileLoadException with
                        // no inner exception.
                        throw new FileLoadException();
                    }
                }
            }

            // Returned both when the file is absent and when it holds only whitespace.
            return new VhfDeviceInfo.VhfDeviceInfo { Version = 1 };
        }

        /// <summary>
        /// Changes the stored path of this instance, so later parameterless Read calls use it too.
        /// </summary>
        public VhfDeviceInfo.VhfDeviceInfo Read(string path, string serialNumber)
        {
            fileName = System.IO.Path.Combine(path, FilesAndFolders.GetValidFolderName(serialNumber), "Device.suvinfo");

            return Read();
        }

        public VhfDeviceInfo.VhfDeviceInfo Read(string filename)
        {
            fileName = filename;

            return Read();
        }

        #endregion
    }
}
