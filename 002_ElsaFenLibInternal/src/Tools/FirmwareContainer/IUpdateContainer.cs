namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    #region Using Directives

    using System.Collections.Generic;
    using Basics.Enumerations;

    using System.IO;

    #endregion

    /// <summary>
    /// Interface IUpdateContainer
    /// </summary>
    public interface IUpdateContainer
    {
        /// <summary>
        /// Gets the dtype.
        /// </summary>
        /// <value>The dtype.</value>
        SmartProductId DType { get; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        string Version { get; set; }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        string FileName { get; }

        /// <summary>
        /// Gets the firmware info.
        /// </summary>
        /// <value>The firmware info.</value>
        FirmwareInfo FirmwareInfo { get; }

        /// <summary>
        /// Gets the name of the database.
        /// </summary>
        /// <value>The name of the database.</value>
        string DatabaseVersion { get; }

        /// <summary>
        /// Gets or sets the MD5 hash.
        /// </summary>
        /// <value>The MD5 hash.</value>
        string Md5Hash { get; set; }

        /// <summary>
        /// Gets the ident text.
        /// </summary>
        /// <value>The ident text.</value>
        string IdentText { get; }

        /// <summary>
        /// Gets the container.
        /// </summary>
        /// <value>The container.</value>
        ContainerType Container { get; }

        /// <summary>
        /// Check if container a higher version number than version
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns><c>false</c>,if the versionnumber of container is lower or equal, otherwise <c>true</c></returns>
        bool CheckIfContainerVersionIsHigher(string version);

        /// <summary>
        /// Check if the type of hardware of the container idenides with the type of hardware
        /// </summary>
        /// <param name="devicetype">The type of hardware.</param>
        /// <returns><c>true</c>,if they are idendic, otherwise <c>false</c></returns>
        bool CheckIfDeviceTypeMatches(SmartProductId devicetype);

        /// <summary>
        /// Loads from the specified filename.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns><c>true<c>,if the service was successful, otherwise <c>false</c></returns>
        bool Load(string fileName);

        /// <summary>
        /// Loads the binary.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns><c>true</c>,if the serviece was successful, otherwise <c>false</c></returns>
        bool LoadBinary(string fileName);

        /// <summary>
        /// Saves to the specified filename.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns><c>true</c>,if the serviece was succesful, otherwise <c>false</c></returns>
        bool Save(string fileName);

        /// <summary>
        /// Saves the binary.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns><c>true</c>,if the serviece was succesful, otherwise <c>false</c></returns>
        bool SaveBinary(string fileName);

        /// <summary>
        /// Saves the binary.
        /// Exception if one was encountered
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="exception">exception out parameter.</param>
        /// <returns>
        /// <c>true</c> if the service was successful, otherwise <c>false</c>
        /// </returns>
        bool SaveBinary(string fileName, out System.Exception exception);

        /// <summary>
        /// Saves the binary to a stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns><c>true</c>,if the serviece was succesful, otherwise <c>false</c></returns>
        bool SaveBinaryToStream(Stream stream);

        /// <summary>
        /// Validates the binary.
        /// </summary>
        /// <returns><c>true</c>,if the serviece was succesful, otherwise <c>false</c></returns>
        bool ValidateBinary();

        /// <summary>
        /// Compares  the <see cref="IsCompliantWithMinimumSoftwareVersion" /> instance a
        /// </summary>
        /// <param name="version">The other version.</param>
        /// <param name="minimumVersion">The minimum version the current device software must have to install the current firmware</param>
        /// <returns>
        ///   <c>true</c> if the container is compliant with the minimum software version, <c>false</c> otherwise
        /// </returns>
        bool IsCompliantWithMinimumSoftwareVersion(System.Version version, out string minimumVersion);

        /// <summary>
        /// Check against the device, can the firmware installed 
        /// </summary>
        /// <param name="currentFirmwVersion">The current firmw version.</param>
        /// <param name="productId">The product id.</param>
        /// <param name="boardRevision">The board revision.</param>
        /// <param name="fallbackSystem">The fallback system.</param>
        /// <param name="maintenancesystemVersion"></param>
        /// <returns></returns>
        FirmwareCompareResult CheckAgainstDevice(string currentFirmwVersion, System.Guid productId, string boardRevision, string fallbackSystem, string maintenancesystemVersion);

        /// <summary>
        /// Checks agains device database.
        /// </summary>
        /// <param name="databaseVersionOfDevice">The database version device.</param>
        /// <returns>Can the db told be preserved</returns>
        DataPreserveGrade CheckAgainstDeviceDatabase(string databaseVersionOfDevice);

        /// <summary>
        /// Sets the compatible hardware version
        /// </summary>
        /// <param name="source">The source.</param>
        void SetCompatibleHardwareVersions(IEnumerable<HardwareVersion> source);
    }
}
