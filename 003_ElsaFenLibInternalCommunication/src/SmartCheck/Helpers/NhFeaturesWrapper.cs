/*
 * Reads device identity from a features configuration. Each getter looks only at the first entry
 * of Data.Devices. Each falls back to an empty string or ProductUndefined when the data, the
 * device list or a nested setting is missing.
 */
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.Constants;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public class NhFeaturesWrapper : ReaddataTyped<NhFeaturesReadWriteType>
    {
        /// <summary>
        /// Never accepts items, so the caller can tell that nothing was stored.
        /// </summary>
        public override bool Add<T>(T item)
        {
            // no adding functionality supported
            return false;
        }

        public string GetDeviceName()
        {
            if(this.Data?.Devices != null && this.Data.Devices.Count > 0)
            {
                return this.Data.Devices[0].Name;
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps the first device's DeviceTypeGuid through SmartProductConsts.ToProductId. A device
        /// without that guid gives ProductUndefined, the same as an empty device list.
        /// </summary>
        public SmartProductId GetDeviceType()
        {
            if(this.Data?.Devices != null && this.Data.Devices.Count > 0)
            {
                if(this.Data.Devices[0].DeviceTypeGuid.HasValue)
                {
                    return SmartProductConsts.ToProductId(this.Data.Devices[0].DeviceTypeGuid.Value);
                }
            }

            return SmartProductId.ProductUndefined;
        }

        /// <summary>
        /// Needs the whole chain of details, communication settings and TCP settings; a break
        /// anywhere gives an empty string.
        /// </summary>
        public string GetMacAddress()
        {
            if(this.Data?.Devices != null && this.Data.Devices.Count > 0)
            {
                if(this.Data.Devices[0].DeviceDetailsObject?.CommunicationSettings?.TcpSettings != null)
                {
                    return this.Data.Devices[0].DeviceDetailsObject.CommunicationSettings.TcpSettings.MacAddress;
                }
            }

            return string.Empty;
        }
    }
}
