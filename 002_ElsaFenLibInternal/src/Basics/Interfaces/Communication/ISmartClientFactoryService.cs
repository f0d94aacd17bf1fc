namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    using System;

    /// <summary>
    /// Recreates the client service for the given url of the smart check.
    /// </summary>
    public interface ISmartClientFactoryService
    {
        /// <summary>
        /// Gets the smart check client.
        /// </summary>
        /// <param name="deviceInfo">The device information.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="ignoreDefectiveVersions">if set to <c>true</c> [ignore defective versions].</param>
        /// <returns>Return the wrapped Service for non rest calls.</returns>
        ISmartDeviceClientWrapper GetSmartCheckClient(ISmartCheckConnectInfo deviceInfo,
                                                      ProgressCallback progress,
                                                      bool ignoreDefectiveVersions = false);

        /// <summary>
        /// Gets the smart check client.
        /// </summary>
        /// <param name="deviceInfo">The device information.</param>
        /// <param name="wsdlVersion">The WSDL version.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="ignoreDefectiveVersions">if set to <c>true</c> [ignore defective versions].</param>
        /// <returns>
        /// Return the wrapped Service for non rest calls.
        /// </returns>
        ISmartDeviceClientWrapper GetSmartCheckClient(ISmartCheckConnectInfo deviceInfo, Version wsdlVersion,
                                                      ProgressCallback progress,
                                                      bool ignoreDefectiveVersions = false);

        /// <summary>
        /// Gets the soap client for loading the actual version info.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="ignoreDefectiveVersions">if set to <c>true</c> [ignore defective versions].</param>
        /// <returns>
        /// Return the latest used soap service.
        /// </returns>
        ISmartDeviceClientWrapper GetLatestSmartCheckClient(ISmartCheckConnectInfo address, ProgressCallback progress,
                                                            bool ignoreDefectiveVersions = false);
    }
}
