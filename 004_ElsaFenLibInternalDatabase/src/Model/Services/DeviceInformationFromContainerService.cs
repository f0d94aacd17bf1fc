using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;

namespace ElsaFen.LibInternal.Database.Model.Services
{
    /// <summary>
    /// Tells the device of an import file: an e-mail export by the serial number its name begins
    /// with. A download container yields an empty device information, which the import then
    /// completes from the container's database.
    /// </summary>
    public class DeviceInformationFromContainerService : IDeviceInformationFromContainerService
    {
        /// <inheritdoc />
        public DeviceInformation ReadDeviceInformation(string filePath)
        {
            var device = new DeviceInformation();
            var extension = Path.GetExtension(filePath)?.ToLowerInvariant();
            if (extension == ".scdc" || extension == ".scjd")
            {
                device.SerialNumber = new SmcEmailExportHelper().GetSerialNumberFromFilename(filePath);
            }

            return device;
        }
    }
}
