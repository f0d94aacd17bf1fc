using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Constants
{
    /// <summary>
    /// The device type (NhDeviceType: name and CurrentUuid) of the products. A device reports its
    /// type as its product id (ProductGuids), so the device type's CurrentUuid is that id and every
    /// device of a product shares one type.
    /// </summary>
    public static class DeviceTypesGuids
    {
        private static readonly Dictionary<SmartProductId, string> Names = new Dictionary<SmartProductId, string>
        {
            { SmartProductId.ProductSmartCheck, "SmartCheck" },
            { SmartProductId.ProductCmRailway, "CmRailway" },
            { SmartProductId.ProductProLinkMainProcessor, "ProLink" },
        };

        /// <summary>
        /// The product of a device known only by its serial number. Only SmartCheck devices write
        /// e-mail exports and data containers, so that is every such device's product.
        /// </summary>
        public static SmartProductId GetProductBySerialNumber(string serialNumber)
        {
            return SmartProductId.ProductSmartCheck;
        }

        /// <summary>
        /// The name of the device type of the device with <paramref name="serialNumber"/>.
        /// </summary>
        public static string GetDeviceTypeNameBySerialNumber(string serialNumber)
        {
            return GetDeviceTypeName(GetProductBySerialNumber(serialNumber));
        }

        /// <summary>
        /// The CurrentUuid of the device type of the device with <paramref name="serialNumber"/>.
        /// </summary>
        public static Guid GetDeviceTypeGuidBySerialNumber(string serialNumber)
        {
            return GetDeviceTypeGuid(GetProductBySerialNumber(serialNumber));
        }

        /// <summary>
        /// The name of the device type of <paramref name="product"/>; empty for an unknown product.
        /// </summary>
        public static string GetDeviceTypeName(SmartProductId product)
        {
            return Names.TryGetValue(product, out var name) ? name : string.Empty;
        }

        /// <summary>
        /// The CurrentUuid of the device type of <paramref name="product"/> (its product id).
        /// </summary>
        public static Guid GetDeviceTypeGuid(SmartProductId product)
        {
            return ProductGuids.GetProductIdGuidFromEnum(product);
        }
    }
}
