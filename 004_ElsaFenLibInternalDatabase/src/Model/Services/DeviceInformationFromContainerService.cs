using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;

namespace ElsaFen.LibInternal.Database.Model.Services
{
    /// <summary>
    /// Tells the device of an import file: an e-mail export by the serial number its name begins
    /// with. A download container of version 3 gives null, so that the import reads the device
    /// from the e-mail export inside it; any other file an empty device information, which the
    /// import completes from the database it holds.
    /// </summary>
    public class DeviceInformationFromContainerService : IDeviceInformationFromContainerService
    {
        /// <inheritdoc />
        public DeviceInformation ReadDeviceInformation(string filePath)
        {
            var extension = Path.GetExtension(filePath)?.ToLowerInvariant();
            if (extension == ".scdc" || extension == ".scjd")
            {
                return new DeviceInformation { SerialNumber = new SmcEmailExportHelper().GetSerialNumberFromFilename(filePath) };
            }

            return extension == ".scd3" ? null : new DeviceInformation();
        }
    }
}
