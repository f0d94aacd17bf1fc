/*
 * Produces a VhfDeviceInfo with no arguments, from one file name, or from a path together with a
 * serial number.
 */
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;

namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    public interface IVhfDeviceInfoReader
    {
        VhfDeviceInfo Read();
        VhfDeviceInfo Read(string path, string serialNumber);
        VhfDeviceInfo Read(string filename);
    }
}
