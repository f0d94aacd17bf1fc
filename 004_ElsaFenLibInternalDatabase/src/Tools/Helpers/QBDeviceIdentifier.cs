using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Database.Tools.Helpers
{
    public static class QBDeviceIdentifier
    {
        /// <summary>
        /// The limit is the largest possible version, so every parsable firmware version compares
        /// lower than it.
        /// </summary>
        private static readonly Version DefectUntilVersion = new Version(int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue);

        public static bool IsDefectQB(NhDevice device)
        {
            // A device is checked further only when its own name or its type name contains
            // "SmartQB". Otherwise it is never flagged.
            if ((device.Name == null || !device.Name.Contains("SmartQB")) && (device.DeviceType?.Name == null || !device.DeviceType.Name.Contains("SmartQB")))
            {
                return false;
            }
            // Version.TryParse fails on a null or malformed firmware string. It needs at least
            // major.minor, so "3" fails while "3.1" parses. Such a firmware is unknown, so the
            // device is flagged as possibly defective, like every version below the limit.
            if (!Version.TryParse(device.FirmwareVersion, out var version))
            {
                return true;
            }
            return version < DefectUntilVersion;
        }
    }
}
