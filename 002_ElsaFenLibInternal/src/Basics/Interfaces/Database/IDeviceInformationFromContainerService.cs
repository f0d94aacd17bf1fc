using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Reads the device information stored in a container file, which the extraction service can
    /// then take as its input.
    /// </summary>
    public interface IDeviceInformationFromContainerService
    {
        /// <summary>
        /// Reads the container file.
        /// </summary>
        /// <param name="filePath">The container file path.</param>
        /// <returns>
        /// A <see cref="DeviceInformation"/> containing the information of the SD2.
        /// </returns>
        DeviceInformation ReadDeviceInformation(string filePath);
    }
}
