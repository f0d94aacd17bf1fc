using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;

namespace ElsaFen.LibInternal.Database.Model.Services
{
    /// <summary>
    /// Tells the device of an import file: an e-mail export by the serial number its name begins
    /// with. For a download container or a database it gives null: the import then reads the
    /// device from what the container holds (its database, or the e-mail export in a .scd3).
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

            return null;
        }
    }
}
