namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Update path for device to a version of software/firmware
    /// </summary>
    public interface IUpdatePaths
    {
        /// <summary>
        /// Gets the version
        /// </summary>
        /// <value>The version.</value>
        string Version { get; }

        /// <summary>
        /// Can handle a version
        /// </summary>
        /// <param name="version">The version.</param>
        /// <param name="canHandleVersion">Can handle version.</param>
        /// <param name="productId">Product ID for version compare, null for all product id's</param>
        /// <returns>version, pair as string out</returns>
        bool CanHandle(Version version, out string canHandleVersion, Guid? productId = default(Guid?));

        /// <summary>
        /// Has a maximum version
        /// </summary>
        /// <param name="version">The version.</param>
        /// <param name="maxversion">The max version.</param>
        /// <param name="productId">Product ID for version compare, null for all product id's</param>
        /// <returns><c>true</c> if a maximum version is found, otherwise <c>false</c></returns>
        bool HasMaxVersion(Version version, out Version maxversion, Guid? productId = default(Guid?));

        /// <summary>
        /// Has a revision list
        /// </summary>
        /// <param name="version">The version.</param>
        /// <param name="revisions">Revisions.</param>
        /// <param name="productId">Product ID for version compare, null for all product id's</param>
        /// <returns><c>true</c> if revision list is found, otherwise <c>false</c></returns>
        bool HasRevisionList(Version version, out List<HardwareVersion> revisions, Guid? productId = default(Guid?));
    }
}
