namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using Helpers.VhfDeviceInfo;
    using NhBusinessEntities.BusinessEntities;
    using Basics.Communication;

    /// <summary>
    /// Persistence service interface
    /// </summary>
    public interface IPersistenceService
    {
        /// <summary>
        /// Concatenate trend
        /// </summary>
        /// <param name="path">search path</param>
        /// <param name="serialNumber">device serial number</param>
        /// <param name="trendChunk">the chunk to concatenate</param>
        /// <param name="finalTrendFileName">out parameter with concatenated trend</param>
        /// <param name="errorEventArgs">error event args</param>
        /// <returns></returns>
        bool ConcatenateTrends(string path, string serialNumber, NhTrendData trendChunk, out string finalTrendFileName,
            CommunicationFinishedEventArgs errorEventArgs);

        /// <summary>
        /// Concatenate trend chunks based on the base uuid of the trend data type
        /// </summary>
        /// <param name="path">path to containers</param>
        /// <param name="serialNumber">device serial number</param>
        /// <param name="trendDataType">trend object with all needed characteristics for concatenation</param>
        /// <remarks>The final trend data type returns the concatenated trend chunks and contains all missing informations for persisting and binding</remarks>
        /// <returns>concatenated trend as nh trend data type</returns>
        NhTrendData ConcatenateTrendsByBaseUuid(string path, string serialNumber, NhTrendData trendDataType);


        /// <summary>
        /// Reads the information about last recognized devices, it in fact loads a list of NhDeviceInfo objects,
        /// serialies them, and write it as a container.
        /// </summary>
        /// <param name="path">The Path.</param>
        /// <param name="serialNumber">The SerialNumber.</param>
        /// <returns>NhDeviceInfo[] - The Information about last devices. If null, informatio is not available</returns>
        VhfDeviceInfo ReadVhfDeviceInfo(string path, string serialNumber);
        
        /// <summary>
        /// Writes the information about last recognized devices, it in fact loads a list of NhDeviceInfo objects,
        /// serialies them, and write it as a container.
        /// </summary>
        /// <param name="path">The Path.</param>
        /// <param name="serialNumber">The SerialNumber.</param>
        /// <param name="info">The DeviceCollection.</param>
        /// <returns>True if succeeds</returns>
        bool WriteVhfDeviceInfo(string path, string serialNumber, VhfDeviceInfo info);
    }
}
