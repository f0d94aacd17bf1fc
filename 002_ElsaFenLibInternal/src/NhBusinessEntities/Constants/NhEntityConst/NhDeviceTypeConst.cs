/*
 * Names for the NhDeviceType type, each equal to its identifier. DeviceTypeDetails and Name are in
 * the first block; AdditionalInfo, Devices and FilterConfigs follow the blank line.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhDeviceTypeConst
    {
        public const String NhTypeName = "NhDeviceType";

        public const String CurrentUuid = "CurrentUuid";
        public const String DeviceTypeDetails = "DeviceTypeDetails";
        public const String Name = "Name";

        public const String AdditionalInfo = "AdditionalInfo";
        public const String Devices = "Devices";
        public const String FilterConfigs = "FilterConfigs";
    }
}
