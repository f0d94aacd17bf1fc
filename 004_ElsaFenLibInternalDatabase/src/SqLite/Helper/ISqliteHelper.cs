using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    /// <summary>
    /// Interface for helping working with sqlite files
    /// </summary>
    public interface ISqliteHelper
    {
        /// <summary>
        /// Returns the name of the logger
        /// </summary>
        string LoggerName { get; }

        /// <summary>
        /// Checking if file is a sqlite database file
        /// </summary>
        /// <param name="fileName">Name of the file</param>
        /// <param name="needsLock">state if file has to be locked</param>
        /// <returns></returns>
        long CheckIfFileIsSqliteDatabase(string fileName, bool needsLock = true);

        /// <summary>
        /// Searching file with synergia.db in directory
        /// </summary>
        /// <param name="directory">Directory to search</param>
        /// <returns></returns>
        string FindDatabaseFileInDirectory(string directory);

        /// <summary>
        /// Returns list of DeviceInformations
        /// </summary>
        /// <param name="databaseFile">name of the database file</param>
        /// <param name="directory">Directory to search</param>
        /// <returns></returns>
        List<DeviceInformation> GetDeviceInfos(string databaseFile, string directory);

        /// <summary>
        /// Returns device information from sqlite database
        /// </summary>
        /// <param name="info">Device information</param>
        /// <param name="tmpDbFile">name of the database file</param>
        void GetDeviceInformationFromSmartCheckDb(DeviceInformation info, string tmpDbFile);

        /// <summary>
        /// Builds the sqlite connection string for the passed database file name
        /// </summary>
        /// <param name="fileName">file name of the database file</param>
        /// <returns></returns>
        string GetConnectionString(string fileName);

        /// <summary>
        /// Returns the file status of VHF/SD files from the record folder
        /// </summary>
        /// <param name="folder">Record folder with the VHF/SD files</param>
        /// <param name="status">current file status</param>
        /// <returns></returns>
        FileStatus GetFileStatus(string folder, FileStatus status = FileStatus.NotSet);
    }
}
